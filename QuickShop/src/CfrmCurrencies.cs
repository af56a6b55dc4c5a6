/*
 * Shows the Currencies table in a read-only grid and runs the toolbar actions on it: add, edit,
 * delete, find, filter, reports, fetching rates from the internet, record info and close. The
 * constructor builds the controls and then calls OnCreateForm, which sets the texts, fills Table
 * through LoadRecords, binds the grid and builds the reports menu. Both toolbar clicks and grid
 * double-clicks go through ToolbarButtonClick. The form shares its BindingContext, DataAdapter and
 * Table with the CfrmCurrencyInfo dialog, so the dialog edits whichever row the grid has selected.
 * IsRecordUsed blocks deleting a currency that other tables still refer to.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework;
using Framework.Windows;
using Framework.Data;
using Framework.Windows.DevExpress;
using Framework.Data.Sql;
using Framework.Windows.DataGrid;
using Framework.Windows.PictureBox;
using Framework.Exception;
using Framework.Exception.Windows;
using Framework.Net.Mail;
using Framework.Cryptography;
using Framework.Win32;
using Framework.License;
using Framework.License.Windows;
using Framework.Serialization;

namespace QuickShop
{
	public class CfrmCurrencies : CfrmBaseForm
	{
		private System.Windows.Forms.StatusBar stbStatus;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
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
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.Windows.Forms.ToolBarButton btnGetFromInternet;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator5;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Adapter, builder and table are all passed by reference to CDataProcesses.FillDataTable
		/// on each load, and Table stays null until the first LoadRecords call.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable Table;
		/// <summary>
		/// Search and filter settings both belong to the Currencies table description, and both
		/// live as long as the form. FilterInfo's criteria feed every reload of the table.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo ( CTableInfos.Currencies );
		private CSearchInfo FilterInfo = new CSearchInfo ( CTableInfos.Currencies );

		public CfrmCurrencies ( )
		{
			InitializeComponent ( );
			// OnCreateForm reads and binds controls, so it has to run after InitializeComponent
			// has created them.
			OnCreateForm ( );
		}

		protected override void Dispose ( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose ( );
			}
			base.Dispose ( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ( )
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
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnGetFromInternet = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator5 = new System.Windows.Forms.ToolBarButton();
			this.cmReports = new System.Windows.Forms.ContextMenu();
			( ( System.ComponentModel.ISupportInitialize ) ( this.dgDataGrid ) ).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(792, 22);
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
			this.dgDataGrid.Size = new System.Drawing.Size(792, 403);
			this.dgDataGrid.TabIndex = 14;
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
            this.btnGetFromInternet,
            this.btnSeparator4,
            this.btnRecordInfo,
            this.btnSeparator5,
            this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(792, 28);
			this.tlbToolbar.TabIndex = 24;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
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
			// btnGetFromInternet
			// 
			this.btnGetFromInternet.ImageIndex = 10;
			this.btnGetFromInternet.Text = "İnternet\' ten Al";
			this.btnGetFromInternet.ToolTipText = "İnternet\' ten Al";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			// btnSeparator5
			// 
			this.btnSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// CfrmCurrencies
			// 
			this.ClientSize = new System.Drawing.Size(792, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmCurrencies";
			this.Text = "Dövizler";
			( ( System.ComponentModel.ISupportInitialize ) ( this.dgDataGrid ) ).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region SetLanguage
		public override void SetLanguage ( )
		{
			base.SetLanguage ( );
			int i = 0;
			// The index starts at 0, and only the form caption is taken from the Currencies text
			// set.
			CCommon.SetObjectText ( this, CRegional.Currencies[i++] );
		}
		#endregion

		#region ShowForm
		/// <summary>
		/// Hides the inherited Form.Show with a static entry point, so callers open the list
		/// without creating an instance.
		/// </summary>
		public new static void Show ( )
		{
			//Check License
			if ( CLicense.CheckRight ( CLicenseRight.Currency, true ) == false )
				return;

			// Show Form
			using ( CfrmCurrencies Form = new CfrmCurrencies ( ) )
				Form.ShowDialog ( CWindowsHelper.MainForm );
		}
		#endregion

		#region OnCreateForm
		public void OnCreateForm ( )
		{
			// Dil Seçeneðine Göre Form ve Bileþenlerine Metinleri Yaz
			SetLanguage ( );

			// Call main procedure
			LoadRecords ( );

			// Set Grid
			dgDataGrid.DataSource = Table;
			// Column settings are applied after the DataSource is set, so they act on the columns
			// of the bound table.
			CGrid.SetColumnProperties ( dgDataGrid, CTableInfos.Currencies );

			// Modüllere Göre Raporlarý Hazýrla
			CCommon.PreparePartReportsMenu ( cmReports.MenuItems, CPartInfos.Currencies, BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 } );
		}
		#endregion

		#region LoadRecords
		/// <summary>
		/// Re-queries Currencies using the current filter and then refreshes the status bar text
		/// and tooltip. It is also passed to the filter dialog as its reload callback.
		/// </summary>
		public void LoadRecords ( )
		{
			// Fill Table
			CDataProcesses.FillDataTable ( ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Currencies, GetQuery ( FilterInfo.GetSearchCriteria ( ) ) );

			// Set Info Text
			CCommon.SetControlTextAndToolTip ( ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation ( FilterInfo, Table ) );
		}
		#endregion

		#region ShowForm
		/// <summary>
		/// Opens the detail dialog on the same BindingContext, DataAdapter and Table. The dialog
		/// therefore works on the row at the grid's current position, and saving or cancelling
		/// happens when it closes. Returns true only when the dialog ends with OK.
		/// </summary>
		public bool ShowForm ( )
		{
			using ( CfrmCurrencyInfo Form = new CfrmCurrencyInfo ( BindingContext, DataAdapter, Table ) )
				return Form.ShowDialog ( this ) == DialogResult.OK;
		}
		#endregion

		#region GetQuery
		/// <summary>
		/// Builds the list query by putting the filter-derived WHERE part between the SELECT and a
		/// fixed ordering by CurrencyNo.
		/// </summary>
		public static string GetQuery ( string Filter )
		{
			return "SELECT * FROM Currencies" + CDataProcesses.GetWhereSQLSentence ( Filter ) + " ORDER BY CurrencyNo";
		}
		/// <summary>
		/// Narrows the query to one currency number. For example, 5 becomes the filter
		/// "Currencies.CurrencyNo = 5", which the overload above wraps in SELECT and ORDER BY.
		/// </summary>
		public static string GetQuery ( int CurrencyNo )
		{
			return GetQuery ( "Currencies.CurrencyNo = " + CurrencyNo.ToString ( ) );
		}
		#endregion

		#region IsRecordUsed
		/// <summary>
		/// Checks six kinds of reference in a fixed order, and the first hit shows its own warning
		/// (messages 0 to 5) and returns true. For example, a currency used only in a bank account
		/// passes the price, stock card and current account checks, then triggers message 3.
		/// Returns false only when every search finds no matches.
		/// </summary>
		public static bool IsRecordUsed ( int CurrencyNo )
		{
			// Check in Currency Prices
			if ( CDataSearch.Search ( CTableInfos.CurrencyPrices, CTableInfos.CurrencyPrices[ "CurrencyNo" ], CurrencyNo ) > 0 )
			{
				// Show Message
				MessageBox.Show ( CWindowsHelper.MainForm, CRegional.Currencies_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Return Value
				return true;
			}

			// Check in Cards
			if ( CDataSearch.Search ( CTableInfos.StockCards, CTableInfos.StockCards[ "CurrencyNo" ], CurrencyNo ) > 0 ||
				 CDataSearch.Search ( CTableInfos.StockCards, CTableInfos.StockCards[ "CurrencyNo2" ], CurrencyNo ) > 0 ||
				 CDataSearch.Search ( CTableInfos.StockCards, CTableInfos.StockCards[ "CurrencyNo3" ], CurrencyNo ) > 0 )
			{
				// Show Message
				MessageBox.Show ( CWindowsHelper.MainForm, CRegional.Currencies_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Return Value
				return true;
			}

			// Check in Current
			if ( CDataSearch.Search ( CTableInfos.Currents, CTableInfos.Currents[ "CurrencyNo" ], CurrencyNo ) > 0 )
			{
				// Show Message
				MessageBox.Show ( CWindowsHelper.MainForm, CRegional.Currencies_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Return Value
				return true;
			}

			// Check in Bank Accounts
			if ( CDataSearch.Search ( CTableInfos.BankAccounts, CTableInfos.BankAccounts[ "CurrencyNo" ], CurrencyNo ) > 0 )
			{
				// Show Message
				MessageBox.Show ( CWindowsHelper.MainForm, CRegional.Currencies_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Return Value
				return true;
			}

			// Check in Cheque Receipts
			if ( CDataSearch.Search ( CTableInfos.ChequeReceiptsMaster, CTableInfos.ChequeReceiptsMaster[ "CurrencyNo" ], CurrencyNo ) > 0 )
			{
				// Show Message
				MessageBox.Show ( CWindowsHelper.MainForm, CRegional.Currencies_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Return Value
				return true;
			}

			// Check in Cheques
			if ( CDataSearch.Search ( CTableInfos.Cheques, CTableInfos.Cheques[ "CurrencyNo" ], CurrencyNo ) > 0 )
			{
				// Show Message
				MessageBox.Show ( CWindowsHelper.MainForm, CRegional.Currencies_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Return Value
				return true;
			}

			// Return Value
			return false;
		}
		#endregion

		#region ToolbarButtonClick
		public override void ToolbarButtonClick ( ToolBarButton Button )
		{
			// New Button
			if ( Button == btnNew )
			{
				// Set Value
				Table.Columns[ "CurrencyNo" ].DefaultValue = CCommon.GetNewCounterNumber ( CCounterNumberType.Currencies );

				// Add record and show form
				BindingContext[Table].AddNew ( );
				// The result is ignored, because the dialog itself saves or cancels the row when
				// it closes.
				ShowForm ( );

				// Return Value
				return;
			}

			// Edit Button
			else if ( Button == btnEdit )
			{
				// An empty view has no current row for the dialog to bind to, so Edit does
				// nothing.
				if ( Table.DefaultView.Count > 0 )
				{
					ShowForm ( );
				}

				// Return Value
				return;
			}

			// Delete Button
			else if ( Button == btnDelete )
			{
				// Delete likewise needs a current row, because its CurrencyNo is read and cast to
				// int for the usage check.
				if ( Table.DefaultView.Count > 0 )
				{
					// The record is deleted only when IsRecordUsed finds no references. Otherwise
					// the warning it showed is the only result.
					if ( IsRecordUsed ( ( int ) ( BindingContext[Table].Current as DataRowView )[ "CurrencyNo" ] ) == false )
					{
						// Delete Record
						CDataProcesses.DeleteRecord ( BindingContext, DataAdapter, Table, true, true );
					}
				}

				// Return Value
				return;
			}

			// Find Button
			else if ( Button == btnFind )
			{
				// Find
				CfrmFind.ShowFind ( BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam ( ShowForm ) : null );

				// Return Value
				return;
			}

			// Filter Button
			else if ( Button == btnFilter )
			{
				// Filter
				CfrmFilter.ShowFilter ( FilterInfo, new EventHandlerWithoutParam ( LoadRecords ) );

				// Return Value
				return ;
			}

			// Reports Button
			else if ( Button == btnReports )
			{
				// Show Reports
				cmReports.Show ( tlbToolbar, new Point ( Button.Rectangle.Left, Button.Rectangle.Bottom ) );

				// Return Value
				return;
			}

			// Get From Internet Button
			else if ( Button == btnGetFromInternet )
			{
				// Ask For Confirmation
				if ( MessageBox.Show ( this, CRegional.Currencies_Messages[6][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					// Try to Get Currencies From Internet
					if ( CCurrencyProcesses.GetCurrenciesFromInternet ( BindingContext, DataAdapter, Table ) )
					{
						// Show Result Message
						MessageBox.Show ( this, CRegional.Currencies_Messages[7][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information );
					}
				}

				// Return Value
				return;
			}

			// Info Button
			else if ( Button == btnRecordInfo )
			{
				// Show Record Info
				CfrmRecordInfo.Show ( BindingContext, Table );

				// Return Value
				return;
			}

			// Close Button
			else if ( Button == btnClose )
			{
				// The form was opened with ShowDialog, so closing it ends the modal call in Show
				// and the using block disposes it.
				Close ( );

				// Return Value
				return;
			}
		}
		#endregion

		#region Events
		private void dgDataGrid_DoubleClick ( object sender, EventArgs e )
		{
			// Double-clicking follows the same path as the Edit button and respects its enabled
			// state.
			if ( btnEdit.Enabled )
				ToolbarButtonClick ( btnEdit );
		}

		/// <summary>
		/// All toolbar clicks funnel into the override, so one method holds the button logic.
		/// </summary>
		private void tlbToolbar_ButtonClick ( object sender, ToolBarButtonClickEventArgs e )
		{
			// Do Operation
			ToolbarButtonClick ( e.Button );
		}
		#endregion
	}
}
