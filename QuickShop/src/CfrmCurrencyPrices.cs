/*
 * Shows one row per currency with the four stored prices that are newest on or before the day
 * picked in dtpPriceDate, and rebuilds the table whenever that day changes or the internet prices
 * are saved. LoadRecords fills the currency rows, appends decimal price columns and runs one
 * CurrencyPrices query per row. SaveRow writes a row's prices under the picked day, trying UPDATE
 * first and then INSERT. Edits go through CfrmCurrencyPriceInfo on this form's BindingContext. In
 * choose mode, the static Show hands the current row's currency and price back through its refs,
 * and it keeps CCommon.InCurrencyUpdate true while the dialog is open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Utils;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	/// <summary>
	/// Currency price list. Each currency shows its newest prices on or before the chosen day;
	/// an edit (CfrmCurrencyPriceInfo) or the internet rates are stored in CurrencyPrices under
	/// that day. In choose mode it returns the current currency and the price of the chosen
	/// column (the program's used currency price when the column holds no price).
	/// </summary>
	public class CfrmCurrencyPrices : CfrmBaseForm
	{
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnEdit;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnGetFromInternet;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		public System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.Panel pnlPriceDate;
		private System.Windows.Forms.Label lblPriceDate;
		private System.Windows.Forms.DateTimePicker dtpPriceDate;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The adapter and table are replaced as a pair on each reload; a null Table marks the
		/// first load in LoadRecords and stops dtpPriceDate_ValueChanged from loading before
		/// OnCreateForm has run.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		/// <summary>
		/// Shows the OK/Cancel panel, and makes a double-click accept the row instead of editing
		/// it.
		/// </summary>
		private bool ChooseMode;
		private bool OnlyCurrency;
		/// <summary>
		/// In: the row to start on, and the only row listed when OnlyCurrency is set. Out: the
		/// chosen currency after OK.
		/// </summary>
		public int CurrencyNo;
		/// <summary>
		/// Set only by btnOk_Click.
		/// </summary>
		public decimal CurrencyPrice;

		/// <summary>
		/// The fields are assigned before OnCreateForm because it reads ChooseMode, and LoadRecords
		/// reads OnlyCurrency and CurrencyNo.
		/// </summary>
		public CfrmCurrencyPrices ( bool ChooseMode, bool OnlyCurrency, int CurrencyNo )
		{
			InitializeComponent ( );
			this.ChooseMode = ChooseMode;
			this.OnlyCurrency = OnlyCurrency;
			this.CurrencyNo = CurrencyNo;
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
		private void InitializeComponent ( )
		{
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnGetFromInternet = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.pnlPriceDate = new System.Windows.Forms.Panel();
			this.lblPriceDate = new System.Windows.Forms.Label();
			this.dtpPriceDate = new System.Windows.Forms.DateTimePicker();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			( ( System.ComponentModel.ISupportInitialize ) ( this.dgDataGrid ) ).BeginInit();
			this.pnlPriceDate.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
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
			this.dgDataGrid.Location = new System.Drawing.Point(0, 60);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(792, 353);
			this.dgDataGrid.TabIndex = 1;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnEdit,
            this.btnSeparator1,
            this.btnGetFromInternet,
            this.btnSeparator2,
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
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnGetFromInternet
			// 
			this.btnGetFromInternet.ImageIndex = 10;
			this.btnGetFromInternet.Text = "İnternet\' ten Al";
			this.btnGetFromInternet.ToolTipText = "İnternet\' ten Al";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// pnlPriceDate
			// 
			this.pnlPriceDate.Controls.Add(this.lblPriceDate);
			this.pnlPriceDate.Controls.Add(this.dtpPriceDate);
			this.pnlPriceDate.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPriceDate.Location = new System.Drawing.Point(0, 28);
			this.pnlPriceDate.Name = "pnlPriceDate";
			this.pnlPriceDate.Size = new System.Drawing.Size(792, 32);
			this.pnlPriceDate.TabIndex = 0;
			// 
			// lblPriceDate
			// 
			this.lblPriceDate.Location = new System.Drawing.Point(8, 8);
			this.lblPriceDate.Name = "lblPriceDate";
			this.lblPriceDate.Size = new System.Drawing.Size(120, 16);
			this.lblPriceDate.TabIndex = 0;
			this.lblPriceDate.Text = "Kur Tarihi";
			// 
			// dtpPriceDate
			// 
			this.dtpPriceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpPriceDate.Location = new System.Drawing.Point(136, 6);
			this.dtpPriceDate.Name = "dtpPriceDate";
			this.dtpPriceDate.Size = new System.Drawing.Size(120, 20);
			this.dtpPriceDate.TabIndex = 1;
			this.dtpPriceDate.ValueChanged += new System.EventHandler(this.dtpPriceDate_ValueChanged);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 413);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(792, 40);
			this.pnlButtons.TabIndex = 2;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(632, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(712, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			// 
			// CfrmCurrencyPrices
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(792, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlPriceDate);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.Name = "CfrmCurrencyPrices";
			this.Text = "Döviz Kurları";
			( ( System.ComponentModel.ISupportInitialize ) ( this.dgDataGrid ) ).EndInit();
			this.pnlPriceDate.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region SetLanguage
		public override void SetLanguage ( )
		{
			base.SetLanguage ( );
			CCommon.SetObjectText ( btnEdit, CRegional.CommonToolButtons[1] );
			CCommon.SetObjectText ( btnClose, CRegional.CommonToolButtons[8] );
			CCommon.SetObjectText ( btnOk, CRegional.CommonButtons[0] );
			CCommon.SetObjectText ( btnCancel, CRegional.CommonButtons[1] );
		}
		#endregion

		#region ShowForm
		/// <summary>
		/// List mode: prices are viewed, edited and taken from the internet.
		/// </summary>
		public new static void Show ( )
		{
			int CurrencyNo = 0;
			decimal CurrencyPrice = 0;
			// Both refs and the bool result are discarded; without the OK panel the dialog closes
			// with a result other than OK.
			Show ( false, false, ref CurrencyNo, ref CurrencyPrice );
		}

		/// <summary>
		/// With ChooseMode the chosen currency and price come back in the refs and the result is
		/// true on OK. OnlyCurrency lists only the given currency (an account's own currency);
		/// otherwise the given currency is only the starting row.
		/// </summary>
		public static bool Show ( bool ChooseMode, bool OnlyCurrency, ref int CurrencyNo, ref decimal CurrencyPrice )
		{
			// The timed currency update is not offered while the list is open.
			CCommon.InCurrencyUpdate = true;
			// finally clears the flag even when the form's constructor throws, for example from a
			// query in LoadRecords.
			try
			{
				using ( CfrmCurrencyPrices Form = new CfrmCurrencyPrices ( ChooseMode, OnlyCurrency, CurrencyNo ) )
				{
					if ( Form.ShowDialog ( CWindowsHelper.MainForm ) != DialogResult.OK )
						return false;
					// The refs are written only after OK, so on Cancel the caller keeps its own
					// values.
					CurrencyNo = Form.CurrencyNo;
					CurrencyPrice = Form.CurrencyPrice;
					return true;
				}
			}
			finally
			{
				CCommon.InCurrencyUpdate = false;
			}
		}

		/// <summary>
		/// Shares this window's BindingContext, so the dialog edits the current row; an accepted
		/// edit is stored for the chosen day.
		/// </summary>
		public bool ShowForm ( )
		{
			using ( CfrmCurrencyPriceInfo Form = new CfrmCurrencyPriceInfo ( BindingContext, Table ) )
			{
				if ( Form.ShowDialog ( this ) != DialogResult.OK )
					return false;
			}
			// Current is read after the dialog has closed; it is the row the dialog edited,
			// because both use the same BindingContext and position.
			SaveRow ( ( BindingContext[Table].Current as DataRowView ).Row );
			return true;
		}
		#endregion

		#region OnCreateForm
		public void OnCreateForm ( )
		{
			SetLanguage ( );

			pnlButtons.Visible = ChooseMode;
			// Users without the CurrencyPrices right can still view prices and, in choose mode,
			// pick one, but cannot edit or fetch them.
			btnEdit.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
			btnGetFromInternet.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
			// This raises ValueChanged, but Table is still null here, so the handler skips loading
			// and the call below does the first load.
			dtpPriceDate.Value = DateTime.Today;

			LoadRecords ( );
		}
		#endregion

		#region LoadRecords
		/// <summary>
		/// One row per currency, with the newest stored prices on or before the chosen day (0 when
		/// none is stored).
		/// </summary>
		public void LoadRecords ( )
		{
			bool FirstLoad = ( Table == null );
			// On a reload the old table's position is remembered so the same row stays selected
			// afterwards.
			int Position = FirstLoad ? -1 : BindingContext[Table].Position;
			if ( !FirstLoad )
			{
				// The old pair is disposed and the refs are cleared before FillDataTable fills
				// them again.
				DataAdapter.Dispose ( );
				Table.Dispose ( );
				DataAdapter = null;
				Table = null;
			}
			CDataProcesses.FillDataTable ( ref DataAdapter, ref Table, CTableInfos.Currencies, OnlyCurrency ? CfrmCurrencies.GetQuery ( CurrencyNo ) : CfrmCurrencies.GetQuery ( "" ) );
			Table.Columns.Remove ( "Message" );

			// One parameterised command is reused for every row, and only the CurrencyNo value
			// changes. OleDb binds parameters by position, so the two AddWithValue calls must stay
			// in the order of the '?' marks. TOP 1 with ORDER BY PriceDateTime DESC picks the
			// newest record not after the day: with records on the 1st and the 5th, choosing the
			// 3rd gives the 1st's prices.
			using ( OleDbCommand Command = new OleDbCommand ( "SELECT TOP 1 BuyPrice, SellPrice, CashBuyPrice, CashSellPrice FROM CurrencyPrices WHERE CurrencyNo = ? AND PriceDateTime <= ? ORDER BY PriceDateTime DESC", CCommon.Connection, CCommon.Transaction ) )
			{
				Command.Parameters.AddWithValue ( "CurrencyNo", 0 );
				// Date drops the time, and SaveRow also stores .Date, so a record saved for the
				// chosen day counts as on or before it.
				Command.Parameters.AddWithValue ( "PriceDateTime", dtpPriceDate.Value.Date );
				// The price columns are added before the loop so each row can be written.
				// Reader[i] is read by position, so CurrencyPriceFieldNames must follow the
				// SELECT's column order.
				foreach ( string FieldName in CCurrencyProcesses.CurrencyPriceFieldNames )
					Table.Columns.Add ( FieldName, typeof ( decimal ) );
				foreach ( DataRow Row in Table.Rows )
				{
					Command.Parameters[0].Value = Row["CurrencyNo"];
					using ( OleDbDataReader Reader = Command.ExecuteReader ( ) )
					{
						bool Found = Reader.Read ( );
						for ( int i = 0; i < CCurrencyProcesses.CurrencyPriceFieldNames.Length; i++ )
							Row[CCurrencyProcesses.CurrencyPriceFieldNames[i]] = Found ? CConverter.ToDecimal ( Reader[i] ) : 0m;
					}
				}
			}
			// Marks the filled prices as unchanged, so this load leaves no pending edits in the
			// table.
			Table.AcceptChanges ( );

			// A reloaded table keeps the name "Currencies", so the column styles made at the first
			// load still apply.
			dgDataGrid.DataSource = Table;
			if ( FirstLoad )
			{
				// Column styles are built once: the Currencies styles first, then one style per
				// price column from CTableInfos.CurrencyPrices.
				CGrid.SetColumnProperties ( dgDataGrid, CTableInfos.Currencies );
				foreach ( string FieldName in CCurrencyProcesses.CurrencyPriceFieldNames )
					dgDataGrid.TableStyles[0].GridColumnStyles.Add ( CGrid.GetColumnStyle ( dgDataGrid, CTableInfos.CurrencyPrices[FieldName], Table.Columns[FieldName] ) );
				// Mono lays out only the column styles that the grid holds when it is bound.
				dgDataGrid.DataSource = null;
				dgDataGrid.DataSource = Table;
			}

			// The first load starts on the given currency; a reload keeps the row.
			if ( FirstLoad )
				Position = CDataSearch.Search ( Table, "CurrencyNo", CurrencyNo );
			// The range check covers a negative search result, and a reload whose list is shorter
			// than the remembered position.
			if ( Position >= 0 && Position < Table.DefaultView.Count )
				BindingContext[Table].Position = Position;
		}
		#endregion

		#region SaveRow
		/// <summary>
		/// Stores the row's four prices for the chosen day: the day's record is updated, or added
		/// when the currency has none for that day.
		/// </summary>
		private void SaveRow ( DataRow Row )
		{
			using ( OleDbCommand Command = new OleDbCommand ( "UPDATE CurrencyPrices SET BuyPrice = ?, SellPrice = ?, CashBuyPrice = ?, CashSellPrice = ?, RowEditDateTime = ?, RowEditUserNo = ?, RowDateTime = ? WHERE CurrencyNo = ? AND PriceDateTime = ?", CCommon.Connection, CCommon.Transaction ) )
			{
				// Parameter order follows the '?' marks: the four prices, edit time, edit user and
				// row time, then the keys CurrencyNo and PriceDateTime.
				foreach ( string FieldName in CCurrencyProcesses.CurrencyPriceFieldNames )
					Command.Parameters.AddWithValue ( FieldName, CConverter.ToDecimal ( Row[FieldName] ) );
				Command.Parameters.AddWithValue ( "RowEditDateTime", DateTime.Now );
				Command.Parameters.AddWithValue ( "RowEditUserNo", CCommon.UserInfo.UserNo );
				Command.Parameters.AddWithValue ( "RowDateTime", DateTime.Now );
				Command.Parameters.AddWithValue ( "CurrencyNo", Row["CurrencyNo"] );
				Command.Parameters.AddWithValue ( "PriceDateTime", dtpPriceDate.Value.Date );
				// A row count above zero means the currency already had a record for that day.
				if ( Command.ExecuteNonQuery ( ) > 0 )
					return;

				// The same command becomes an INSERT: its first nine columns repeat the UPDATE's
				// parameter order, and the two parameters appended below fill RowAddDateTime and
				// RowAddUserNo at the end.
				Command.CommandText = "INSERT INTO CurrencyPrices (BuyPrice, SellPrice, CashBuyPrice, CashSellPrice, RowEditDateTime, RowEditUserNo, RowDateTime, CurrencyNo, PriceDateTime, RowAddDateTime, RowAddUserNo) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
				Command.Parameters.AddWithValue ( "RowAddDateTime", DateTime.Now );
				Command.Parameters.AddWithValue ( "RowAddUserNo", CCommon.UserInfo.UserNo );
				Command.ExecuteNonQuery ( );
			}
		}
		#endregion

		#region ToolbarButtonClick
		public override void ToolbarButtonClick ( ToolBarButton Button )
		{
			if ( Button == btnEdit )
			{
				// Editing needs a current row, so an empty list does nothing.
				if ( Table.DefaultView.Count > 0 )
					ShowForm ( );
			}
			else if ( Button == btnGetFromInternet )
			{
				if ( MessageBox.Show ( this, "Döviz kurları internetten alınsın mı ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					// On success every row in Table is saved under the chosen day, then
					// LoadRecords rereads them so the grid shows what was stored.
					if ( CCurrencyProcesses.GetCurrencyPricesFromInternet ( BindingContext, Table ) )
					{
						foreach ( DataRow Row in Table.Rows )
							SaveRow ( Row );
						LoadRecords ( );
					}
				}
			}
			else if ( Button == btnClose )
			{
				Close ( );
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// In choose mode a double-click accepts the current row; otherwise it edits only when
		/// btnEdit is enabled, that is, when the user has the right.
		/// </summary>
		private void dgDataGrid_DoubleClick ( object sender, EventArgs e )
		{
			if ( ChooseMode )
				btnOk_Click ( sender, e );
			else if ( btnEdit.Enabled )
				ToolbarButtonClick ( btnEdit );
		}

		private void tlbToolbar_ButtonClick ( object sender, ToolBarButtonClickEventArgs e )
		{
			ToolbarButtonClick ( e.Button );
		}

		private void dtpPriceDate_ValueChanged ( object sender, EventArgs e )
		{
			// Skipped until the first load has created Table.
			if ( Table != null )
				LoadRecords ( );
		}

		private void btnOk_Click ( object sender, EventArgs e )
		{
			// Returns without closing on an empty list, so nothing is chosen.
			if ( Table.DefaultView.Count == 0 )
				return;
			DataRowView Row = BindingContext[Table].Current as DataRowView;
			// The price under the current cell when it is a price column, else the used one.
			string FieldName = CCurrencyProcesses.CurrencyPriceFieldNames[( int ) CCommon.ProgramSettings.UsedCurrencyPrice];
			// Example: with the current cell in a price column, that column's field is used; with
			// it in a non-price column, the field at index UsedCurrencyPrice is used. The bounds
			// check guards column numbers outside the styles.
			int Column = dgDataGrid.CurrentCell.ColumnNumber;
			if ( Column >= 0 && Column < dgDataGrid.TableStyles[0].GridColumnStyles.Count && Array.IndexOf ( CCurrencyProcesses.CurrencyPriceFieldNames, dgDataGrid.TableStyles[0].GridColumnStyles[Column].MappingName ) != -1 )
				FieldName = dgDataGrid.TableStyles[0].GridColumnStyles[Column].MappingName;
			CurrencyNo = ( int ) Row["CurrencyNo"];
			// The direct cast relies on LoadRecords typing the price columns as decimal and
			// writing 0m where no price is stored.
			CurrencyPrice = ( decimal ) Row[FieldName];
			DialogResult = DialogResult.OK;
			Close ( );
		}
		#endregion
	}
}
