/*
 * Modal picker that shows sell or buy receipt payments in a read-only grid and hands back the
 * chosen DataRow. The static Show builds the form. The constructor stores the process type and the
 * caller's filter, then OnCreateForm sets the texts, builds find and filter info for the matching
 * table, loads the rows and binds the grid. LoadRecords refills Table and enables OK only when
 * rows are visible. OK, double-click and Enter all take the current row of Table through the
 * form's BindingContext.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Windows.LayoutHandler;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmChoosePayment : CfrmBaseForm
	{
		private CReceiptProcessType ProcessType;
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		private CFindInfo FindInfo;
		private CSearchInfo FilterInfo;
		public System.Data.DataRow Row;
		private string Filter = "";
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;

		/// <summary>
		/// Both fields must be set before OnCreateForm, because LoadRecords reads them on the first
		/// load.
		/// </summary>
		public CfrmChoosePayment(CReceiptProcessType ProcessType, string Filter)
		{
			InitializeComponent();
			this.ProcessType = ProcessType;
			this.Filter = Filter;
			OnCreateForm();
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.StatusBar stbStatus;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.ComponentModel.IContainer components;
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.pnlSplitter = new System.Windows.Forms.Panel();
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
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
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
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Location = new System.Drawing.Point(432, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 267);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(592, 4);
			this.pnlSplitter.TabIndex = 24;
			// 
			// CfrmChoosePayment
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(592, 293);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 320);
			this.Name = "CfrmChoosePayment";
			this.Text = "Ödeme Seç";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
				
		public override void SetLanguage()
		{	
			int i = 0;

			base.SetLanguage();
			// i starts at 0, so the caption comes from the first ChoosePayment entry;
			// CommonButtons entries 0 and 1 supply the OK and cancel texts.
			CCommon.SetObjectText(this, CRegional.ChoosePayment[i++]);
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}
		
		/// <summary>
		/// Returns null unless the dialog ends with OK; cancel, Escape through CancelButton, and
		/// closing the window all give null.
		/// </summary>
		public static DataRow Show(CReceiptProcessType ProcessType, string Filter)
		{
			DataRow Row = null;
			
			using(CfrmChoosePayment frmChoosePayment = new CfrmChoosePayment(ProcessType, Filter))
				if(frmChoosePayment.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK)
					Row = frmChoosePayment.Row;
					
			return Row;
		}
				
		private void OnCreateForm()
		{
			SetLanguage();
			FindInfo = new CFindInfo(GetTableInfo(ProcessType));
			FilterInfo = CSearchInfo.GetReceiptSearchInfo(GetTableInfo(ProcessType));
			LoadRecords();
			// Table is bound only after LoadRecords has filled it.
			this.dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(this.dgDataGrid, GetTableInfo(ProcessType));
		}
			
		public void LoadRecords()
		{
			// The user's filter criteria are joined with the constructor's Filter, so the caller's
			// restriction still applies whatever the user filters on.
			CDataProcesses.FillDataTable(ref DataAdapter, ref Table, GetTableInfo(ProcessType), GetQuery(ProcessType, CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), Filter)));
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
			// Double-click and Enter check this flag before calling btnOk_Click, so no current row
			// is read from an empty view.
			btnOk.Enabled = Table.DefaultView.Count > 0;
		}
        		
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if(btnOk.Enabled)
				btnOk_Click(null, null);
		}	
		
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Current follows the grid's selection because the grid and this lookup share the
			// form's BindingContext for Table.
			Row = ((DataRowView)this.BindingContext[Table].Current).Row;
			DialogResult = DialogResult.OK;
			Close();
		}	
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}	
		
		public static CTableInfo GetTableInfo(CReceiptProcessType ProcessType)
		{
			// Any value other than Sell selects the buy table.
			return (ProcessType == CReceiptProcessType.Sell ? CTableInfos.SellReceiptsPayment_Choose : CTableInfos.BuyReceiptsPayment_Choose);
		}
		
		public static string GetQuery(CReceiptProcessType ProcessType, string Filter)
		{
			// Uses the same mapping as GetTableInfo: any type that is not Sell is passed on as
			// Buy.
			return CfrmReceipts.GetPaymentQuery(ProcessType == CReceiptProcessType.Sell ? CReceiptProcessType.Sell : CReceiptProcessType.Buy, Filter);
		}		
				
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			// Find searches the loaded Table in place, while the filter dialog gets LoadRecords as
			// a callback to query again.
			if(Button == btnFind)
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, null);
			else
			if(Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
		}				
		
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		private void dgDataGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				// Enter is marked handled so the grid does not process it as well.
				e.Handled = true;
				
				if(btnOk.Enabled)
					btnOk_Click(null, null);
			}		
		}		
	}
}
