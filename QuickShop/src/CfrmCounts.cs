/*
 * Lists stock counts in a read-only grid and runs their life cycle. That covers starting a count
 * for a depot, editing and deleting unfinished counts, opening their count receipts and finishing
 * the active count. The form keeps one adapter, one command builder and one table. LoadRecords
 * fills them using the filter criteria, and the edit dialog, delete and find all share them. The
 * static methods work without the form: an unfinished count is the active one, StartCount refuses
 * to run while one exists, and FinishCount compares counted quantities with stock in a single
 * transaction. It then writes surplus and shortage stock receipts, updates stock amounts and marks
 * the count finished.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework;
using Framework.Data;
using Framework.Utils;
using Framework.Win32;
using Framework.Windows;
using Framework.Windows.LayoutHandler;
using Framework.Windows.DataGrid;
using Framework.Data.Sql;
using Framework.Exception.Windows;

namespace QuickShop
{
	public class CfrmCounts : CfrmBaseForm
	{
		/// <summary>
		/// Search state used by the find dialog, separate from FilterInfo, which narrows the query
		/// itself.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Counts);
		/// <summary>
		/// Its criteria become the WHERE clause in LoadRecords, so changing the filter changes
		/// which rows are loaded, not just which are shown.
		/// </summary>
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Counts);

		private StatusBar stbStatus;
		/// <summary>
		/// Created and refilled by LoadRecords through ref parameters; the edit dialog and
		/// DeleteRecord use the same adapter to write changes back.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		/// <summary>
		/// Bound to the grid and the form's BindingContext, so the current grid row is the one
		/// edited, deleted or finished.
		/// </summary>
		private DataTable Table;
		private DataGridEx dgDataGrid;
		public ToolBar tlbToolbar;
		public ToolBarButton btnNew;
		public ToolBarButton btnEdit;
		public ToolBarButton btnDelete;
		private ToolBarButton btnSeparator1;
		private ToolBarButton btnFind;
		private ToolBarButton btnFilter;
		private ToolBarButton btnSeparator2;
		private ToolBarButton btnRecordInfo;
		private ToolBarButton btnSeparator3;
		public ToolBarButton btnClose;
		private ToolTip ttToolTip;
		private ToolBarButton btnReceipts;
		private ToolBarButton btnSeparator4;
		private ToolBarButton btnFinish;
		private ToolBarButton btnSeparator5;
		private ToolBarButton btnReports;
		private ContextMenu cmReports;
		private ToolBarButton btnSeparator6;
		private System.ComponentModel.IContainer components;

		public CfrmCounts()
		{
			InitializeComponent();
			OnCreateForm();
		}

		/// <summary>
		/// Only the designer container is disposed here; the data objects are not.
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

		/// <summary>
		/// Toolbar button order comes from the AddRange list below, not from the order of the
		/// property blocks that follow it.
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
			this.btnReceipts = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnFinish = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator5 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator6 = new System.Windows.Forms.ToolBarButton();
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(872, 22);
			this.stbStatus.TabIndex = 19;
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
			this.dgDataGrid.Size = new System.Drawing.Size(872, 403);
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
			this.btnReceipts,
			this.btnSeparator4,
			this.btnFinish,
			this.btnSeparator5,
			this.btnRecordInfo,
			this.btnSeparator6,
			this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(872, 28);
			this.tlbToolbar.TabIndex = 24;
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
			// btnReceipts
			// 
			this.btnReceipts.ImageIndex = 5;
			this.btnReceipts.Text = "Sayım Fişleri";
			this.btnReceipts.ToolTipText = "Sayım Fişleri";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnFinish
			// 
			this.btnFinish.ImageIndex = 7;
			this.btnFinish.Text = "Sonlandır";
			this.btnFinish.ToolTipText = "Sonlandır";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			// btnSeparator4
			// 
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator5
			// 
			this.btnSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			// btnSeparator6
			// 
			this.btnSeparator6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// CfrmCounts
			// 
			this.ClientSize = new System.Drawing.Size(872, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmCounts";
			this.Text = "Sayımlar";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Reads localized texts in sequence through Index; only the form text is taken from the
		/// list here.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			int Index = 0;

			CCommon.SetObjectText(this, CRegional.Counts[Index++]);
		}

		/// <summary>
		/// The using block disposes the form once the modal dialog closes.
		/// </summary>
		public static void Show( IWin32Window owner )
		{
			using( CfrmCounts frmCounts = new CfrmCounts() )
				frmCounts.ShowDialog( owner );
		}

		/// <summary>
		/// Called from the constructor after InitializeComponent, so the controls exist before data
		/// is bound.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();

			LoadRecords();
			// Runs after LoadRecords because the Table column exists only once the table has been
			// filled; new rows then start with the configured default depot.
			Table.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties( dgDataGrid, CTableInfos.Counts );

			// The reports menu gets the table and BindingContext so report items can act on the
			// loaded rows; the reports button and a separator are passed along with it.
			CCommon.PreparePartReportsMenu( cmReports.MenuItems, CPartInfos.Counts, this.BindingContext, Table, new ToolBarButton[] { btnReports,
				btnSeparator2 } );

			// Each button's enabled state follows the user's rights; double-click and find later
			// check btnEdit.Enabled instead of the rights themselves.
			btnNew.Enabled = CCommon.UserInfo.UserRights.Counts_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.Counts_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.Counts_Delete;

			btnReceipts.Enabled = CCommon.UserInfo.UserRights.CountReceipts_Read;
		}

		/// <summary>
		/// Re-runs the query with the current filter criteria, then shows a description of the
		/// search state in the status bar and its tooltip.
		/// </summary>
		public void LoadRecords()
		{
			CDataProcesses.FillDataTable( ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Counts, GetQuery( FilterInfo.GetSearchCriteria() ) );
			CCommon.SetControlTextAndToolTip( ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation( FilterInfo, Table ) );
		}

		/// <summary>
		/// The dialog works on the current row of the shared table and adapter; it returns true
		/// only when the dialog ends with OK.
		/// </summary>
		public bool ShowForm()
		{
			using( CfrmCountInfo frmCountInfo = new CfrmCountInfo( BindingContext, DataAdapter, Table ) )
				return frmCountInfo.ShowDialog( this ) == DialogResult.OK;
		}

		/// <summary>
		/// The LEFT OUTER JOIN keeps counts whose depot has no row in Depots, leaving DepotName
		/// null; CountNo DESC puts the newest counts first.
		/// </summary>
		public static string GetQuery( string Filter )
		{
			return "SELECT Counts.*, Depots.DepotName FROM Counts LEFT OUTER JOIN Depots ON Depots.DepotNo = Counts.DepotNo" + CDataProcesses.GetWhereSQLSentence( Filter ) + " ORDER BY Counts.CountNo DESC";
		}

		/// <summary>
		/// Administrator mode skips the check. Otherwise, any count receipt master that carries
		/// this CountNo blocks deletion and shows a warning.
		/// </summary>
		public static bool IsRecordUsed( int CountNo )
		{
			if( CCommon.AdministratorMode )
				return false;

			if( CDataSearch.Search( CTableInfos.CountReceiptsMaster, CTableInfos.CountReceiptsMaster["CountNo"], CountNo ) > 0 )
			{
				MessageBox.Show( CWindowsHelper.MainForm, "Bu sayıma ait sayım fişleri var, silinemez !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return true;
			}

			return false;
		}

		/// <summary>
		/// Builds a temporary adapter and table from a query on RowID = 0 only to get the Counts
		/// columns for the insert, then disposes them after the row is saved.
		/// </summary>
		public static int AddCount( int DepotNo )
		{ 
			OleDbDataAdapter DataAdapter = null;
			OleDbCommandBuilder CommandBuilder = null;
			DataTable Table = null;
			
			CDataProcesses.FillDataTable( ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Counts, "SELECT * FROM Counts WHERE RowID = 0" );
			int CountNo = AddCount( DataAdapter, Table, DepotNo );
			DataAdapter.Dispose();
			CommandBuilder.Dispose();
			Table.Dispose();

			return CountNo;
		}

		/// <summary>
		/// Adds the row through the view, stamps both start and end times with the current time,
		/// and saves it through UpdateRecord. The number read back is the one taken from the
		/// counter.
		/// </summary>
		public static int AddCount( OleDbDataAdapter DataAdapter, DataTable Table, int DepotNo )
		{
			DataRowView DRV = Table.DefaultView.AddNew();
			DRV["CountNo"] = GetNewCountNo();
			DRV["StartDateTime"] = DateTime.Now;
			DRV["EndDateTime"] = DateTime.Now;
			DRV["DepotNo"] = DepotNo;
			DRV.EndEdit();

			CDataProcesses.UpdateRecord( false, null, DataAdapter, Table, false );

			return (int)DRV["CountNo"];
		}

		/// <summary>
		/// Stamps the end time, stores the total and the flag, and sets Finished. It returns true
		/// when at least one row matched CountNo.
		/// </summary>
		public static bool SetFinished( int CountNo, double TotalAmount, bool ZeroUnCounted )
		{
			return CDataProcesses.RunQuery( "UPDATE Counts SET " +
				"EndDateTime = " + CDataProcesses.GetSqlValue( DateTime.Now, typeof( DateTime ) ) + ", " +
				"TotalAmount = " + CDataProcesses.GetSqlValue( TotalAmount, typeof( double ) ) + ", " +
				"ZeroUnCounted = " + CDataProcesses.GetSqlValue( ZeroUnCounted, typeof( bool ) ) + ", " +
				"Finished = " + CDataProcesses.GetSqlValue( true, typeof( bool ) ) + " WHERE CountNo = " + CountNo.ToString() ) > 0;
		}

		/// <summary>
		/// An unfinished count already existing blocks a new one, and the user is warned.
		/// </summary>
		public static bool CanStartCount()
		{
			if( ActiveCountExists() )
			{
				MessageBox.Show( CWindowsHelper.MainForm, "Zaten sonlandırılmamış aktif bir sayım var !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Finishing requires an unfinished count; otherwise the user is warned and false is
		/// returned.
		/// </summary>
		public static bool CanFinishCount()
		{
			if( !ActiveCountExists() )
			{
				MessageBox.Show( CWindowsHelper.MainForm, "Sonlandırılmamış aktif bir sayım yok !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return false;
			}

			return true;
		}

		/// <summary>
		/// The new count's number returned by AddCount is not used here; callers find it again
		/// through GetActiveCountNo.
		/// </summary>
		public static bool StartCount( int DepotNo )
		{
			if( !CanStartCount() )
				return false;

			AddCount( DepotNo );
			MessageBox.Show( CWindowsHelper.MainForm, "Sayım işlemi başlatıldı...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information );
			return true;
		}

		/// <summary>
		/// Works on the active count found by GetActiveCountNo, not on any selected row. It needs
		/// at least one count receipt and two confirmations before anything is written.
		/// </summary>
		public static bool FinishCount()
		{
			if( !CanFinishCount() )
				return false;

			int CountNo = GetActiveCountNo(), DepotNo = GetActiveCountDepotNo();

			if( !CountHasReceipt( CountNo ) )
			{
				MessageBox.Show( CWindowsHelper.MainForm, "Sayıma ait fiş bulunamadı !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return false;
			}

			if( MessageBox.Show( CWindowsHelper.MainForm, "Ürün fişleri içerisinde sayım farkı fişleri oluşturularak sayım sonuçları ürün miktarlarına yansıtılacaktır." + "\n\n" + "Onaylıyor musunuz ?", Application.ProductName, MessageBoxButtons.YesNo ) == DialogResult.No )
				return false;

			// Cancel aborts the whole finish. Yes adds a second pass that brings uncounted items
			// with nonzero stock to zero, and No leaves them unchanged.
			DialogResult CountResult = MessageBox.Show( CWindowsHelper.MainForm, "Sayılmamış olan ürünlerin miktarları sıfırlansın mı ?", Application.ProductName, MessageBoxButtons.YesNoCancel );
			if( CountResult == DialogResult.Cancel )
				return false;

			bool ZeroUnCounted = CountResult == DialogResult.Yes;

			// Everything from here to CommitTransaction shares one transaction. Any exception
			// rolls it all back, including receipts already saved for earlier items.
			CCommon.BeginTransaction();
			{
				// Lets pending window messages run, so the closed message boxes are repainted
				// before the progress dialog appears.
				Application.DoEvents();
				CProgressDialog.Show( "Sayım farkı fişleri oluşturuluyor...", 0, false );

				try
				{
					double StockCardAmount, CountReceiptAmount, TotalSurplusAmount = 0;
					object Value;

					// Bound to the open transaction so its scalar reads see rows this method has
					// already written.
					OleDbCommand Command = new OleDbCommand( "", CCommon.Connection, CCommon.Transaction );

					OleDbDataAdapter DataAdapter1 = null;
					OleDbCommandBuilder CommandBuilder1 = null;
					DataTable ReceiptMasterTable1 = null;
					OleDbDataAdapter DataAdapter2 = null;
					OleDbCommandBuilder CommandBuilder2 = null;
					DataTable ReceiptDetailTable1 = null;
					OleDbDataAdapter DataAdapter3 = null;
					OleDbCommandBuilder CommandBuilder3 = null;
					DataTable ReceiptMasterTable2 = null;
					OleDbDataAdapter DataAdapter4 = null;
					OleDbCommandBuilder CommandBuilder4 = null;
					DataTable ReceiptDetailTable2 = null;

					// Two master/detail table pairs are used: pair 1 collects surplus (counted
					// more than stock) and pair 2 collects shortage. Each query on RowID = 0 is
					// there only for the schema and the adapters.
					CDataProcesses.FillDataTable( ref DataAdapter1, ref CommandBuilder1, ref ReceiptMasterTable1, null, "SELECT * FROM StockReceiptsMaster WHERE RowID = 0" );
					CDataProcesses.FillDataTable( ref DataAdapter2, ref CommandBuilder2, ref ReceiptDetailTable1, null, "SELECT * FROM StockReceiptsDetail WHERE RowID = 0" );
					CDataProcesses.FillDataTable( ref DataAdapter3, ref CommandBuilder3, ref ReceiptMasterTable2, null, "SELECT * FROM StockReceiptsMaster WHERE RowID = 0" );
					CDataProcesses.FillDataTable( ref DataAdapter4, ref CommandBuilder4, ref ReceiptDetailTable2, null, "SELECT * FROM StockReceiptsDetail WHERE RowID = 0" );

					// An extra column, not saved through the query's columns. Each detail row's
					// card type is copied into it from the source row and passed to
					// UpdateStockCards with the detail table.
					ReceiptDetailTable1.Columns.Add( "StockCardType", typeof( byte ) ).DefaultValue = 0;
					ReceiptDetailTable2.Columns.Add( "StockCardType", typeof( byte ) ).DefaultValue = 0;

					OleDbDataAdapter DataAdapter5 = null;
					DataTable Table = null;
					DataRowView DRV;

					// Indexed by StockCardType, from 0 to 2, so each pass reads and compares the
					// matching stock field.
					string[] FieldNames = new string[] { "Amount", "DepositAmount", "RentedAmount" };
					string Description = "(Sayım Bölümü Tarafından Oluşturuldu)";

					// Pass 0 handles counted items. Pass 1 runs only when ZeroUnCounted is true
					// and handles items that have nonzero stock but no count line.
					for( int Loop = 0; Loop < 1 + ( ZeroUnCounted ? 1 : 0 ); ++Loop )
					{
						for( int StockCardType = 0; StockCardType <= 2; ++StockCardType )
						{
							// The tables are cleared for each card-type pass, so every pass starts
							// a new surplus master and a new shortage master when it needs one.
							ReceiptMasterTable1.Rows.Clear();
							ReceiptDetailTable1.Rows.Clear();
							ReceiptMasterTable2.Rows.Clear();
							ReceiptDetailTable2.Rows.Clear();

							string Query = "";

							// Sums counted quantities per barcode over all receipts of this count,
							// for receipts whose ReceiptType equals the current index.
							if( Loop == 0 )
								Query = "SELECT CountReceiptsDetail.Barcode, Sum(CountReceiptsDetail.Amount) AS TotalAmount, StockCards.StockCardType " +
									"FROM (CountReceiptsDetail INNER JOIN CountReceiptsMaster ON CountReceiptsMaster.CountNo = CountReceiptsDetail.CountNo AND CountReceiptsMaster.ReceiptNo = CountReceiptsDetail.ReceiptNo) INNER JOIN StockCards ON StockCards.Barcode = CountReceiptsDetail.Barcode " +
									"WHERE CountReceiptsDetail.CountNo = " + CountNo.ToString() + " AND CountReceiptsMaster.ReceiptType = " + StockCardType.ToString() + " " +
									"GROUP BY CountReceiptsDetail.Barcode, StockCards.StockCardType";
							else if( CCommon.SystemSettings.DepotModuleActive )
							{
								// With the depot module on, uncounted stock is taken from the
								// active count's depot. NOT IN drops every barcode that appears in
								// any count line.
								Query = "SELECT DepotAmounts.Barcode, DepotAmounts." + FieldNames[StockCardType] + " AS TotalAmount, StockCards.StockCardType FROM DepotAmounts " +
									"INNER JOIN StockCards ON StockCards.Barcode = DepotAmounts.Barcode " +
									"WHERE DepotAmounts.DepotNo = " + DepotNo.ToString() + " AND DepotAmounts." + FieldNames[StockCardType] + " <> 0";

								// Index 0 (Amount) adds no card-type filter; 1 and 2 keep only
								// deposit or rental cards.
								if( StockCardType == 1 )
									Query += " AND StockCards.StockCardType = " + ( (byte)CStockCardType.Deposit ).ToString();
								else if( StockCardType == 2 )
									Query += " AND StockCards.StockCardType = " + ( (byte)CStockCardType.Rental ).ToString();

								Query += " AND DepotAmounts.Barcode NOT IN (SELECT Barcode FROM CountReceiptsDetail WHERE CountReceiptsDetail.CountNo = ";
								Query += CountNo.ToString() + ")";
							}
							else
							{
								Query = "SELECT Barcode, " + FieldNames[StockCardType] + " AS TotalAmount, StockCardType FROM StockCards WHERE " + FieldNames[StockCardType] + " <> 0";

								if( StockCardType == 1 )
									Query += " AND StockCardType = " + ( (byte)CStockCardType.Deposit ).ToString();
								else if( StockCardType == 2 )
									Query += " AND StockCardType = " + ( (byte)CStockCardType.Rental ).ToString();

								Query += " AND Barcode NOT IN (SELECT Barcode FROM CountReceiptsDetail WHERE CountReceiptsDetail.CountNo = ";
								Query += CountNo.ToString() + ")";
							}

							// The temporary adapter and table are reused across passes and
							// disposed only after all of them.
							CDataProcesses.FillDataTable( ref DataAdapter5, ref Table, null, Query );

							CProgressDialog.SetPosition( 0 );
							CProgressDialog.SetMaximum( Table.DefaultView.Count );

							for( int Loop2 = 0; Loop2 < Table.DefaultView.Count; ++Loop2 )
							{
								// Pass 0 then gives counted total against current stock. Pass 1
								// rewrites the pair so the difference is the whole uncounted
								// stock.
								CountReceiptAmount = (double)Table.DefaultView[Loop2]["TotalAmount"];

								if( Loop == 0 )
								{
									// Accumulates every counted quantity from all types; the sum
									// is stored as the count's TotalAmount by SetFinished.
									TotalSurplusAmount += CountReceiptAmount;

									if( CCommon.SystemSettings.DepotModuleActive )
										Command.CommandText = "SELECT " + FieldNames[StockCardType] + " FROM DepotAmounts WHERE DepotNo = " + DepotNo.ToString() + " AND Barcode = " + CSqlCommand.GetStringSqlValue( Table.DefaultView[Loop2]["Barcode"] );
									else
										Command.CommandText = "SELECT " + FieldNames[StockCardType] + " FROM StockCards WHERE Barcode = " + CSqlCommand.GetStringSqlValue( Table.DefaultView[Loop2]["Barcode"] );

									Value = Command.ExecuteScalar();
									// A barcode with no stock row is treated as zero stock, so all
									// counted units become surplus.
									if( CUtils.IsNull( Value ) )
										Value = Convert.ToDouble( 0 );

									StockCardAmount = (double)Value;

									// For the deposit field, the plain Amount is subtracted from
									// the stock value before comparing. For example, DepositAmount
									// 10 and Amount 4 compare the count against 6.
									if( StockCardType == 1 )
									{
										if( CCommon.SystemSettings.DepotModuleActive )
											Command.CommandText = "SELECT Amount FROM DepotAmounts WHERE DepotNo = " + DepotNo.ToString() + " AND Barcode = " + CSqlCommand.GetStringSqlValue( Table.DefaultView[Loop2]["Barcode"] );
										else
											Command.CommandText = "SELECT Amount FROM StockCards WHERE Barcode = " + CSqlCommand.GetStringSqlValue( Table.DefaultView[Loop2]["Barcode"] );

										Value = Command.ExecuteScalar();
										// A missing DepotAmounts or StockCards row for this
										// barcode counts as zero, as with the first scalar.
										if( CUtils.IsNull( Value ) )
											Value = Convert.ToDouble( 0 );
										StockCardAmount -= (double)Value;
									}
								}
								else
								{
									// Example: stock 5 gives stock 5 and count 0, so a shortage of
									// 5 is written. Stock -4 gives stock 0 and count 4, so a
									// surplus of 4 is written.
									if( CountReceiptAmount > 0 )
									{
										StockCardAmount = CountReceiptAmount;
										CountReceiptAmount = 0;
									}
									else
									{
										CountReceiptAmount *= -1;
										StockCardAmount = 0;
									}
								}

								// Example: counted 12 against stock 10 writes a surplus line of 2.
								// Counted 7 against stock 10 takes the shortage branch with 3.
								// Equal values write nothing.
								if( StockCardAmount < CountReceiptAmount )
								{
									// The first surplus item of the pass creates the master; later
									// items reuse the last master row. Its receipt type follows
									// the card-type index.
									if( ReceiptMasterTable1.DefaultView.Count == 0 )
									{
										DRV = ReceiptMasterTable1.DefaultView.AddNew();
										DRV["ReceiptNo"] = CfrmStockReceipts.GetNewReceiptNo();
										if( CCommon.ProgramSettings.AutoCreateDocumentNo )
											DRV["DocumentNo"] = CfrmStockReceipts.GetNewDocumentNo();
										DRV["ReceiptDateTime"] = DateTime.Now;

										if( StockCardType == 0 )
											DRV["ReceiptType"] = (byte)CStockReceiptType.CountMuch;
										else if( StockCardType == 1 )
											DRV["ReceiptType"] = (byte)CStockReceiptType.DepositCountMuch;
										else if( StockCardType == 2 )
											DRV["ReceiptType"] = (byte)CStockReceiptType.RentCountMuch;

										DRV["DepotNo"] = DepotNo;
										DRV["Message"] = Description;
									}
									else
										DRV = ReceiptMasterTable1.DefaultView[ReceiptMasterTable1.DefaultView.Count - 1];
									// The cast needs TotalAmount to already hold a double, so a
									// new master must get one from its column default.
									DRV["TotalAmount"] = (double)DRV["TotalAmount"] + ( CountReceiptAmount - StockCardAmount );

									DataRowView DRV2 = ReceiptDetailTable1.DefaultView.AddNew();
									DRV2["ReceiptNo"] = DRV["ReceiptNo"];
									// Counted after AddNew, so the new row is included and line
									// numbers start at 1.
									DRV2["OrderNo"] = ReceiptDetailTable1.DefaultView.Count;
									DRV2["Barcode"] = Table.DefaultView[Loop2]["Barcode"];
									DRV2["Amount"] = CountReceiptAmount - StockCardAmount;
									DRV2["StockCardType"] = Table.DefaultView[Loop2]["StockCardType"];

									DRV.EndEdit();
									DRV2.EndEdit();

									// Master and detail are saved after every item, inside the
									// transaction.
									CDataProcesses.UpdateRecord( false, null, DataAdapter1, ReceiptMasterTable1, false );
									CDataProcesses.UpdateRecord( false, null, DataAdapter2, ReceiptDetailTable1, false );
								}
								else if( StockCardAmount > CountReceiptAmount )
								{
									if( ReceiptMasterTable2.DefaultView.Count == 0 )
									{
										DRV = ReceiptMasterTable2.DefaultView.AddNew();
										DRV["ReceiptNo"] = CfrmStockReceipts.GetNewReceiptNo();
										if( CCommon.ProgramSettings.AutoCreateDocumentNo )
											DRV["DocumentNo"] = CfrmStockReceipts.GetNewDocumentNo();
										DRV["ReceiptDateTime"] = DateTime.Now;

										if( StockCardType == 0 )
											DRV["ReceiptType"] = (byte)CStockReceiptType.CountLess;
										else if( StockCardType == 1 )
											DRV["ReceiptType"] = (byte)CStockReceiptType.DepositCountLess;
										else if( StockCardType == 2 )
											DRV["ReceiptType"] = (byte)CStockReceiptType.RentCountLess;

										DRV["DepotNo"] = DepotNo;
										DRV["Message"] = Description;
									}
									else
										DRV = ReceiptMasterTable2.DefaultView[ReceiptMasterTable2.DefaultView.Count - 1];
									DRV["TotalAmount"] = (double)DRV["TotalAmount"] + ( StockCardAmount - CountReceiptAmount );

									DataRowView DRV2 = ReceiptDetailTable2.DefaultView.AddNew();
									DRV2["ReceiptNo"] = DRV["ReceiptNo"];
									DRV2["OrderNo"] = ReceiptDetailTable2.DefaultView.Count;
									DRV2["Barcode"] = Table.DefaultView[Loop2]["Barcode"];
									DRV2["Amount"] = StockCardAmount - CountReceiptAmount;
									DRV2["StockCardType"] = Table.DefaultView[Loop2]["StockCardType"];

									DRV.EndEdit();
									DRV2.EndEdit();

									CDataProcesses.UpdateRecord( false, null, DataAdapter3, ReceiptMasterTable2, false );
									CDataProcesses.UpdateRecord( false, null, DataAdapter4, ReceiptDetailTable2, false );
								}

								CProgressDialog.IncreasePosition();
							}

							// Stock is adjusted once per pass from the whole detail table. The
							// deposit and rent flags come from the master's receipt type.
							if( ReceiptMasterTable1.DefaultView.Count > 0 )
							{
								CStockReceiptType ReceiptType = (CStockReceiptType)(byte)ReceiptMasterTable1.DefaultView[0]["ReceiptType"];
								CfrmStockCards.UpdateStockCards( DepotNo, ReceiptDetailTable1, CFieldUpdateType.Increase, ReceiptType == CStockReceiptType.DepositCountMuch, ReceiptType == CStockReceiptType.RentCountMuch );
							}

							if( ReceiptMasterTable2.DefaultView.Count > 0 )
							{
								CStockReceiptType ReceiptType = (CStockReceiptType)(byte)ReceiptMasterTable2.DefaultView[0]["ReceiptType"];
								CfrmStockCards.UpdateStockCards( DepotNo, ReceiptDetailTable2, CFieldUpdateType.Decrease, ReceiptType == CStockReceiptType.DepositCountLess, ReceiptType == CStockReceiptType.RentCountLess );
							}
						}
					}

					// Called only after both passes succeed, so a count is never marked finished
					// with half its receipts written.
					SetFinished( CountNo, TotalSurplusAmount, ZeroUnCounted );

					DataAdapter1.Dispose();
					CommandBuilder1.Dispose();
					ReceiptMasterTable1.Dispose();
					DataAdapter2.Dispose();
					CommandBuilder2.Dispose();
					ReceiptDetailTable1.Dispose();
					DataAdapter3.Dispose();
					CommandBuilder3.Dispose();
					ReceiptMasterTable2.Dispose();
					DataAdapter4.Dispose();
					CommandBuilder4.Dispose();
					ReceiptDetailTable2.Dispose();
					DataAdapter5.Dispose();
					Table.Dispose();

					CCommon.CommitTransaction();
					MessageBox.Show( CWindowsHelper.MainForm, "Sayım işlemi sonlandırıldı...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information );
					return true;
				}
				catch( Exception Exception )
				{
					CCommon.RollbackTransaction();
					CExceptionWindowsHelper.Show( Exception );
					return false;
				}
				finally
				{
					CProgressDialog.Hide();
				}
			}
		}

		/// <summary>
		/// The highest unfinished CountNo, or 0 when none exists. Because of this, 0 cannot be a
		/// real count number.
		/// </summary>
		public static int GetActiveCountNo()
		{
			object Value = CDataProcesses.GetScalar( "SELECT MAX(CountNo) FROM Counts WHERE Finished = 0" );
			if( CUtils.IsNull( Value ) )
				Value = 0;
			return (int)Value;
		}

		/// <summary>
		/// Returns the DepotNo of an unfinished count, or 0 when none exists; FinishCount uses it
		/// as the depot for receipts and stock.
		/// </summary>
		public static int GetActiveCountDepotNo()
		{
			object Value = CDataProcesses.GetScalar( "SELECT DepotNo FROM Counts WHERE Finished = 0" );
			if( CUtils.IsNull( Value ) )
				Value = 0;
			return (int)Value;
		}

		/// <summary>
		/// Updates every row with Finished = 0, not only one CountNo.
		/// </summary>
		public static void SetActiveCountDepotNo( int DepotNo )
		{
			CDataProcesses.ExecuteNonQuery( "UPDATE Counts SET DepotNo = " + DepotNo.ToString() + " WHERE Finished = 0" );
		}

		public static bool ActiveCountExists()
		{
			int CountNo = GetActiveCountNo();
			return CountNo != 0;
		}

		/// <summary>
		/// A count with no receipt masters cannot be finished; FinishCount checks this first.
		/// </summary>
		public static bool CountHasReceipt( int CountNo )
		{
			object Value = CDataProcesses.GetScalar( "SELECT COUNT(*) FROM CountReceiptsMaster WHERE CountNo = " + CountNo.ToString() );
			if( CUtils.IsNull( Value ) )
				Value = 0;
			return (int)Value > 0;
		}

		public static int GetNewCountNo()
		{
			return CCommon.GetNewCounterNumber( CCounterNumberType.Counts );
		}

		/// <summary>
		/// Shared by the toolbar and grid double-click handlers; buttons disabled by rights never
		/// reach here from the toolbar.
		/// </summary>
		public override void ToolbarButtonClick( ToolBarButton Button )
		{
			if( Button == btnNew )
			{
				if( ActiveCountExists() )
				{
					MessageBox.Show( this, "Zaten sonlandırılmamış aktif bir sayım var !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}

				// The number is set as the column default before AddNew, so the new current row
				// carries it into the edit dialog.
				Table.Columns["CountNo"].DefaultValue = GetNewCountNo();
				BindingContext[Table].AddNew();

				ShowForm();
			}
			else if( Button == btnEdit )
			{
				if( Table.DefaultView.Count > 0 )
					ShowForm();
			}
			else if( Button == btnDelete )
			{
				if( Table.DefaultView.Count > 0 )
				{
					// Finished counts are never deleted. Unfinished ones also need to have no
					// count receipts unless administrator mode is on.
					DataRowView DRV = (DataRowView)BindingContext[Table].Current;

					if( (bool)DRV["Finished"] )
					{
						MessageBox.Show( this, "Sonlandırılmış sayım silinemez !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
						return;
					}

					if( !IsRecordUsed( (int)DRV["CountNo"] ) )
						CDataProcesses.DeleteRecord( BindingContext, DataAdapter, Table, true, true );
				}
			}
			else if( Button == btnReceipts )
			{
				if( Table.DefaultView.Count > 0 )
				{
					DataRowView DRV = (DataRowView)BindingContext[Table].Current;

					// Receipts open editable only while the count is unfinished.
					CfrmCountReceipts.Show( (int)DRV["CountNo"], !(bool)DRV["Finished"] );
				}
			}
			else if( Button == btnFinish )
			{
				if( Table.DefaultView.Count > 0 )
				{
					DataRowView DRV = (DataRowView)BindingContext[Table].Current;

					if( (bool)DRV["Finished"] )
					{
						MessageBox.Show( this, "Sonlandırılmış sayım tekrar sonlandırılamaz !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
						return;
					}

					// The selected row only decides whether finishing is allowed; the user must be
					// confirmed first, and the grid reloads only after a successful finish.
					if( CCommon.ChooseUser( this, true ) && FinishCount() )
						LoadRecords();
				}
			}
			else if( Button == btnFind )
				CfrmFind.ShowFind( BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam( ShowForm ) : null );
			else if( Button == btnFilter )
				CfrmFilter.ShowFilter( FilterInfo, new EventHandlerWithoutParam( LoadRecords ) );
			else if( Button == btnReports )
				cmReports.Show( tlbToolbar, new Point( Button.Rectangle.Left, Button.Rectangle.Bottom ) );
			else if( Button == btnRecordInfo )
				CfrmRecordInfo.Show( BindingContext, Table );
			else if( Button == btnClose )
				Close();
		}

		/// <summary>
		/// Double-click edits only when the user could press Edit.
		/// </summary>
		private void dgDataGrid_DoubleClick( object sender, EventArgs e )
		{
			if( btnEdit.Enabled )
				ToolbarButtonClick( btnEdit );
		}

		private void tlbToolbar_ButtonClick( object sender, ToolBarButtonClickEventArgs e )
		{
			ToolbarButtonClick( e.Button );
		}
	}
}
