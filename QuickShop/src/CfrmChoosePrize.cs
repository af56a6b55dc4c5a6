/*
 * Shows a modal list of prizes and returns the row the user picks. The static Show builds the
 * form, opens it over the main window and returns the chosen DataRow, or null when the dialog ends
 * any other way than OK. When asked, the constructor turns on a SellTotal or Points search item
 * compared against the given value before the first load. LoadRecords refills the grid from a
 * query built from the current filter criteria. The filter toolbar button reruns it after each
 * change. The OK button, a double-click and the Enter key all end in btnOk_Click, which copies the
 * current row into Row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Framework.Data;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	//------------------------------------------------------
	// CfrmChoosePrize (class).
	//------------------------------------------------------
	public class CfrmChoosePrize : CfrmBaseForm
	{
		// ** Properties ******************************************************************************************************
		private DataGridEx dgDataGrid;
		private Panel pnlButtons;
		public Button btnCancel;
		public Button btnOk;
		private Panel pnlSplitter;
		private StatusBar stbStatus;
		public ToolBar tlbToolbar;
		public ToolBarButton btnFind;
		private ToolBarButton btnFilter;
		private ToolTip ttToolTip;
		private System.ComponentModel.IContainer components;

		// ** Fields **********************************************************************************************************
		private CFindInfo FindInfo = new CFindInfo (CTableInfos.Prizes);
		private CSearchInfo FilterInfo = new CSearchInfo (CTableInfos.Prizes);

		/// <summary>
		/// Both start null and are passed by reference to FillDataTable, so that call can assign
		/// them; nothing may read Table before the first LoadRecords.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private DataTable Table;

		private CPrizeGiveType PrizeGiveType;
		private object Value;
		private bool UseFilter;

		/// <summary>
		/// Set only on the OK path, so it stays null after Cancel or closing the window.
		/// </summary>
		public DataRow Row;

		//--------------------------------------------------
		// CfrmChoosePrize (constructor).
		//--------------------------------------------------
		public CfrmChoosePrize(CPrizeGiveType PrizeGiveType, object Value, bool UseFilter)
		{
			//
			// Required for Designer support
			//
			InitializeComponent();

			//
			// Constructor
			//
			this.PrizeGiveType = PrizeGiveType;
			// These must be stored before OnCreateForm, because the filter setup there reads all
			// three.
			this.Value = Value;
			this.UseFilter = UseFilter;

			OnCreateForm();
		}

		//--------------------------------------------------
		// Dispose (method).
		//--------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}

		//--------------------------------------------------
		// InitializeComponent (method).
		//--------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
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
			this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(592, 199);
			this.dgDataGrid.TabIndex = 0;
			this.dgDataGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgDataGrid_KeyPress);
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 227);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(592, 40);
			this.pnlButtons.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(512, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(432, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 267);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(592, 4);
			this.pnlSplitter.TabIndex = 23;
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 271);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(592, 22);
			this.stbStatus.TabIndex = 2;
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnFind,
																						  this.btnFilter});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(592, 28);
			this.tlbToolbar.TabIndex = 3;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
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
			// CfrmChoosePrize
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(592, 293);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 320);
			this.Name = "CfrmChoosePrize";
			this.Text = "Ödül Seçimi";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		// ** Public Methods **************************************************************************************************

		//--------------------------------------------------
		// SetLanguage (method).
		//--------------------------------------------------
		public override void SetLanguage()
		{
			//
			// Call base
			//
			base.SetLanguage();


			//
			// Labels
			//
			int Index = 0;

			// Index starts at 0, so the window title takes the first ChoosePrize entry; entries 0
			// and 1 of CommonButtons label OK and Cancel.
			CCommon.SetObjectText(this, CRegional.ChoosePrize[Index++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		//--------------------------------------------------
		// Show (method).
		//--------------------------------------------------
		public static DataRow Show(CPrizeGiveType PrizeGiveType, object Value, bool UseFilter)
		{
			// Stays null unless ShowDialog returns OK.
			DataRow Result = null;

			// Row is read inside the using block, before the form is disposed.
			using (CfrmChoosePrize frmChoosePrize = new CfrmChoosePrize(PrizeGiveType, Value, UseFilter))
			{
				if (frmChoosePrize.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK)
					Result = frmChoosePrize.Row;
			}

			return Result;
		}


		// ** Private Methods *************************************************************************************************

		//--------------------------------------------------
		// OnCreateForm (method).
		//--------------------------------------------------
		private void OnCreateForm()
		{
			SetLanguage();

			//
			// Filter
			//
			if (UseFilter)
			{
				// Only SellTotal and Points pick a column here. The matching search item is
				// switched on with the SmallEqual comparison against Value.
				string ColumnName = "";

				if (PrizeGiveType == CPrizeGiveType.SellTotal)
					ColumnName = "SellTotal";
				else if (PrizeGiveType == CPrizeGiveType.Points)
					ColumnName = "Points";

				FilterInfo.SearchItems[ColumnName].Active = true;
				FilterInfo.SearchItems[ColumnName].CompareType = CCompareType.SmallEqual;
				FilterInfo.SearchItems[ColumnName].Value = Value;
			}

			//
			// Bind data grid
			//
			LoadRecords();

			// Bound after LoadRecords, so the grid gets the table that first load produced.
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Prizes);
		}

		//--------------------------------------------------
		// LoadRecords (method).
		//--------------------------------------------------
		public void LoadRecords()
		{
			// The query is rebuilt from FilterInfo on every call, so the filter dialog's callback
			// reloads with the new criteria.
			CDataProcesses.FillDataTable(ref this.DataAdapter, ref this.Table, CTableInfos.Prizes, CfrmPrizes.GetQuery(FilterInfo.GetSearchCriteria()));

			//
			// Status & tool tip text
			//
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));

			//
			// Enabled
			//
			btnOk.Enabled = Table.DefaultView.Count > 0;
		}

		//--------------------------------------------------
		// btnOk (event).
		//--------------------------------------------------
		private void btnOk_Click(object sender, EventArgs e)
		{
			// Double-click and Enter call this directly, bypassing the button's Enabled state, so
			// the empty-table check is repeated here.
			if (Table.DefaultView.Count > 0)
			{
				// The binding-context position indexes DefaultView rather than Table.Rows, so the
				// row follows the grid's current sort order.
				Row = this.Table.DefaultView[this.BindingContext[this.Table].Position].Row;

				// With OK set, ShowDialog in Show returns OK, and Show then reads Row.
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		//--------------------------------------------------
		// btnCancel (event).
		//--------------------------------------------------
		private void btnCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		//--------------------------------------------------
		// dgDataGrid (event).
		//--------------------------------------------------
		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			// The sender and event arguments are not used by btnOk_Click, so nulls are passed.
			btnOk_Click(null, null);
		}

		//--------------------------------------------------
		// ToolbarButtonClick (event).
		//--------------------------------------------------
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			//
			// Button
			//
			if (Button == btnFind)
			{
				// Searches the already loaded Table and moves the current position through the
				// binding context; it does not query again.
				CfrmFind.ShowFind(BindingContext, FindInfo, Table, null);
			}
			else if (Button == btnFilter)
			{
				// LoadRecords is passed as the callback, so the grid is refilled with the edited
				// FilterInfo.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
		}

		//--------------------------------------------------
		// tlbToolbar_ButtonClick (event).
		//--------------------------------------------------
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Routes to the overridable handler, so toolbar clicks and calls from the base form
			// take one path.
			ToolbarButtonClick(e.Button);
		}

		//--------------------------------------------------
		// dgDataGrid_KeyPress (event).
		//--------------------------------------------------
		private void dgDataGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is Enter. Marking it handled stops the grid from treating the key
			// itself before the selection is accepted.
			if (e.KeyChar == (char)13)
			{
				e.Handled = true;
				btnOk_Click(null, null);
			}
		}
	}
}
