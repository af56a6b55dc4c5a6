/*
 * Shows stock card shortcut records in a read-only grid and sends toolbar clicks to new, edit,
 * delete, shortcut selection, find, filter, report, record info and close actions. The constructor
 * runs InitializeComponent and then OnCreateForm, which sets texts, loads the table through
 * GetQuery with the current filter, binds the grid and enables buttons from user rights. The
 * adapter, table and NewRecord flag are passed to the detail and selection dialogs opened from the
 * toolbar, so their changes land in the same table. Closing the form refills the shortcut list on
 * the quick screen when one exists.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Runtime;

using Framework.Windows.DataGrid;
using Framework.Windows.LayoutHandler;
using Framework.Windows.PictureBox.Menu;
using Framework.Windows.ImageSlider;
using Framework.Windows.PictureBox;
using Framework.Utils;
using Framework.Globalization;
using Framework.Drawing;

using Framework.Misc.Exchange;
using Framework.Misc.InternetSettings;
using Framework.Misc.ExternalTool;
using Framework.Misc.Calculator;

using Framework.Windows;
using Framework.Messenger;
using Framework.Sms.SmsExplorer;
using Framework.IO;
using Framework.Data;
using Framework.Net.Mail;

#endregion USING DIRECTIVES

namespace QuickShop
{
	/// <summary>
	///  StockCardShortcuts form class.
	/// </summary>
	public class CfrmStockCardShortcuts : CfrmBaseForm
	{
		#region FIELDS
		
		// components
		public ToolBar tlbToolbar;
		public ToolBarButton btnNew;
		public ToolBarButton btnEdit;
		public ToolBarButton btnDelete;
		private ToolBarButton btnSeparator1;
		private ToolBarButton btnSeparator2;
		public ToolBarButton btnClose;
		public ToolBarButton btnStockCardSelection;
		private StatusBar stbStatus;
		// DataGridEx
		private DataGridEx dgDataGrid;
		private ToolBarButton btnRecordInfo;
		private ToolBarButton btnSeparator3;
		private ToolBarButton btnFind;
		private ToolBarButton btnFilter;
		private ToolBarButton btnSeparator4;
		private ToolTip ttToolTip;
		private ContextMenu cmReports;
		private ToolBarButton btnReports;
		private ToolBarButton btnSeparator5;
		private IContainer components;

		// data members
		private OleDbDataAdapter DataAdapter; // form data adapter for filling
		private OleDbCommandBuilder CommandBuilder; // data adapter's command builder
		private DataTable Table; // form datatable
		private CFindInfo FindInfo = new CFindInfo( CTableInfos.StockCardShortcuts ); // form find info
		/// <summary>
		/// Holds the filter criteria that GetQuery turns into a WHERE clause each time LoadRecords
		/// runs.
		/// </summary>
		private CSearchInfo FilterInfo = new CSearchInfo( CTableInfos.StockCardShortcuts ); // form filter info

		// new record
		private bool NewRecord; // determines whether record will be new

		#endregion FIELDS
		
		#region CONSTRUCTOR
		
		public CfrmStockCardShortcuts()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it uses the grid, buttons and reports menu
			// created there.
			OnCreateForm();
		}

		#endregion CONSTRUCTOR

		#region METHODS
		
		#region ADDITIONAL
		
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
            this.btnReports = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.btnStockCardSelection = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator5 = new System.Windows.Forms.ToolBarButton();
            this.btnClose = new System.Windows.Forms.ToolBarButton();
            this.stbStatus = new System.Windows.Forms.StatusBar();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmReports = new System.Windows.Forms.ContextMenu();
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
            this.btnStockCardSelection,
            this.btnSeparator4,
            this.btnRecordInfo,
            this.btnSeparator5,
            this.btnClose});
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new System.Drawing.Size(832, 28);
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
            // btnReports
            // 
            this.btnReports.ImageIndex = 21;
            this.btnReports.Text = "Raporlar";
            this.btnReports.ToolTipText = "Raporlar";
            // 
            // btnSeparator3
            // 
            this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnStockCardSelection
            // 
            this.btnStockCardSelection.ImageIndex = 5;
            this.btnStockCardSelection.Text = "Ürün Kısayolu Seçimi";
            this.btnStockCardSelection.ToolTipText = "Ürün Kısayolu Seçimi";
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
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 431);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(832, 22);
            this.stbStatus.TabIndex = 14;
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
            this.dgDataGrid.Size = new System.Drawing.Size(832, 403);
            this.dgDataGrid.TabIndex = 15;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            // 
            // CfrmStockCardShortcuts
            // 
            this.ClientSize = new System.Drawing.Size(832, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.stbStatus);
            this.Controls.Add(this.tlbToolbar);
            this.MinimizeBox = false;
            this.Name = "CfrmStockCardShortcuts";
            this.Text = "Ürün Kısayolları";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

		}
		
		/// <remarks>
		/// sets language of form
		/// </remarks>
		public override void SetLanguage()
		{
			base.SetLanguage();

			// set language of controls with regional strings
			int i = 0;

			/* form */ CCommon.SetObjectText( this, CRegional.StockCardShortcuts[ i++ ] );
		}

		/// <remarks>
		/// shows form as dialog
		/// </remarks>
		public static new void Show()
		{
			// The using block disposes the form once the modal dialog returns.
			using ( CfrmStockCardShortcuts frmStockCardShortcuts = new CfrmStockCardShortcuts() )
			{
				frmStockCardShortcuts.ShowDialog( CWindowsHelper.MainForm );
			}
		}
		
		private void OnCreateForm()
		{
			// set language
			SetLanguage();

			// load records
			LoadRecords();

			// set datagrid datasource and properties
			dgDataGrid.DataSource = Table;
			// Runs after DataSource is set, so the columns of the table just filled by LoadRecords
			// exist to be styled.
			CGrid.SetColumnProperties( dgDataGrid, CTableInfos.StockCardShortcuts );
			// The reports menu is built over the same table and binding context, so reports follow
			// the grid's current rows.
			CCommon.PreparePartReportsMenu( cmReports.MenuItems, CPartInfos.StockCardShortcuts, BindingContext, Table, new ToolBarButton[]{ btnReports, btnSeparator2 } );

			// user rights
			btnNew.Enabled = CCommon.UserInfo.UserRights.StockCardShortcuts_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.StockCardShortcuts_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.StockCardShortcuts_Delete;
		}
		
		/// <summary>
		/// FillDataTable takes the adapter, builder and table by ref, so a fresh query can replace
		/// them. The filter dialog calls this again as its callback after the criteria change.
		/// </summary>
		public void LoadRecords()
		{
			// load records
			CDataProcesses.FillDataTable( ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.StockCardShortcuts, GetQuery( FilterInfo.GetSearchCriteria() ) );
			
			// set status
			CCommon.SetControlTextAndToolTip( ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation( FilterInfo, Table ) );
		}

		/// <summary>
		/// The detail dialog gets the shared adapter and table plus NewRecord, which the caller
		/// sets first to choose insert or edit. Returns true only when that dialog closes with OK.
		/// </summary>
		public bool ShowForm()
		{
			using ( CfrmStockCardShortcutInfo frmStockCardShortcutInfo = new CfrmStockCardShortcutInfo( BindingContext, DataAdapter, Table, NewRecord ) )
			{
				return frmStockCardShortcutInfo.ShowDialog( this ) == DialogResult.OK;
			}
		}
		
		public static string GetQuery( string Filter )
		{
			// The left outer join keeps shortcuts whose barcode has no stock card, showing a null
			// StockName and SpecialCode. GetWhereSQLSentence is placed between the join and ORDER
			// BY, so an active filter narrows the rows while the ordering by ShortcutNo stays.
			return "SELECT StockCardShortcuts.*, StockCards.StockName, StockCards.SpecialCode FROM StockCardShortcuts " +
				   "LEFT OUTER JOIN StockCards ON StockCards.Barcode = StockCardShortcuts.Barcode" + CDataProcesses.GetWhereSQLSentence( Filter ) + " ORDER BY ShortcutNo";
		}

		/// <remarks>
		/// handles toolbar buttons
		/// </remarks>
		public override void ToolbarButtonClick( ToolBarButton Button )
		{
			// button new
			if ( Button == btnNew ) { NewRecord = true; ShowForm(); return; }

			// button edit
			if ( Button == btnEdit ) { if ( Table.DefaultView.Count > 0 ) { NewRecord = false; ShowForm(); return; } }

			// button delete
			if ( Button == btnDelete ) { if ( Table.DefaultView.Count > 0 ) CDataProcesses.DeleteRecord( BindingContext, DataAdapter, Table, true, true ); return; }

			// button stock card selection
			if ( Button == btnStockCardSelection ) { using ( CfrmStockCardShortcutSelection frmStockCardShortcutSelection = new CfrmStockCardShortcutSelection( BindingContext, DataAdapter, Table ) ) { frmStockCardShortcutSelection.ShowDialog( this ); } return; }
			
			// button find
			if ( Button == btnFind ) { CfrmFind.ShowFind( BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam( ShowForm ) : null ); return; }

			// button filter
			if ( Button == btnFilter ) { CfrmFilter.ShowFilter( FilterInfo, LoadRecords ); return; }

			// button reports
			if ( Button == btnReports ) { cmReports.Show( tlbToolbar, new Point( Button.Rectangle.Left, Button.Rectangle.Bottom ) ); return; }

			// button record info
			if ( Button == btnRecordInfo ) { CfrmRecordInfo.Show( BindingContext, Table ); return; }

			// button close
			if ( Button == btnClose ) { Close(); return; }
		}
		
		#endregion ADDITIONAL
		
		#region OVERRIDES
		
		/// <summary>
		/// Any changes made on this form reach the quick screen's list here, after the base close
		/// handling.
		/// </summary>
		protected override void OnClosed( EventArgs e )
		{
			// base
			base.OnClosed( e );

			// refill stock card shortcut list on quick screen
			if ( CCommon.QuickScreen != null ) CCommon.QuickScreen.FillStockCardShortcutList();
		}
		
		#endregion OVERRIDES
		
		#endregion METHODS

		#region EVENTS
		
		private void dgDataGrid_DoubleClick( object sender, EventArgs e )
		{
			// A double-click edits the current row only when the user has edit rights.
			if ( btnEdit.Enabled ) ToolbarButtonClick( btnEdit );
		}
		
		private void tlbToolbar_ButtonClick( object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e )
		{
			// Sends every toolbar click through the single ToolbarButtonClick dispatcher.
			ToolbarButtonClick( e.Button );
		}
		
		#endregion EVENTS
	}
}
