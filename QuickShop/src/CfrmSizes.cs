/*
 * Browse window for the Sizes table, with toolbar actions for new, edit, delete, find, filter,
 * reports and record info. On creation it loads rows with a query built from the current filter
 * and binds them to a read-only grid. It also builds the reports menu and enables new, edit and
 * delete from the user's rights. New and edit open CfrmSizeInfo with this form's BindingContext,
 * adapter and table, so the dialog edits the row selected in the grid. The filter dialog calls
 * LoadRecords back to reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using Framework.Windows.DataGrid;
using Framework.Data;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmSizes.
	/// </summary>
	public class CfrmSizes : CfrmBaseForm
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
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		//Requirements.

		private OleDbDataAdapter DataAdapter;
		/// <summary>
		/// Filled by reference in LoadRecords together with DataAdapter and Table.
		/// </summary>
		private OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;
		//Requirements.

		public CfrmSizes()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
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
			this.stbStatus.TabIndex = 17;
			// 
			// dgDataGrid
			// 
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			(this.dgDataGrid.LayoutHandler as Framework.Windows.LayoutHandler.CBaseLayoutHandler).DataGrid = this.dgDataGrid;
			(this.dgDataGrid.LayoutHandler as Framework.Windows.LayoutHandler.CBaseLayoutHandler).Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(712, 403);
			this.dgDataGrid.TabIndex = 18;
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
			this.tlbToolbar.TabIndex = 23;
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
			// CfrmSizes
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmSizes";
			this.Text = "Boyutlar";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			//
			int i = 0;
			//
			CCommon.SetObjectText(this, CRegional.Sizes[i++]);
		}

		/// <summary>
		/// Opens the window modally and disposes it when the dialog returns.
		/// </summary>
		public static void Show(IWin32Window owner)
		{
			using (CfrmSizes Form = new CfrmSizes())
				Form.ShowDialog(owner);
		}

		//Methods.

		private void OnCreateForm()
		{
			SetLanguage();
			//
			LoadRecords();
			//
			dgDataGrid.DataSource = Table;
			// Column layout comes from the Sizes table description rather than from the loaded
			// columns.
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Sizes);
			//
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Sizes, BindingContext, Table, new ToolBarButton[] {btnReports, btnSeparator2});
			//
			btnNew.Enabled = CCommon.UserInfo.UserRights.Sizes_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.Sizes_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.Sizes_Delete;
		}

		/// <summary>
		/// Field initializers run before the constructor body, so FilterInfo already exists when
		/// OnCreateForm calls LoadRecords.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Sizes);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Sizes);

		public void LoadRecords()
		{
			// The query and the status-bar text both come from FilterInfo, so after a filter
			// change the bar describes the rows just loaded.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Sizes, GetQuery(FilterInfo.GetSearchCriteria()));
			//
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		/// <summary>
		/// Returns true only when the dialog closed with OK; it is also handed to the find window
		/// as its edit callback.
		/// </summary>
		public bool ShowForm()
		{
			using (CfrmSizeInfo Form = new CfrmSizeInfo(BindingContext, DataAdapter, Table))
				return Form.ShowDialog(this) == DialogResult.OK;
		}

		public static string GetQuery(string Filter)
		{
			// The WHERE part from GetWhereSQLSentence goes between the table name and the ORDER
			// BY, so rows always come back in SizeNo order.
			return "SELECT * FROM Sizes" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY SizeNo";
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// The default is set before AddNew so the added row starts with the next counter
				// number, which the dialog shows read-only.
				Table.Columns["SizeNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Sizes);
				BindingContext[Table].AddNew();
				ShowForm();
			}
			else if (Button == btnEdit)
			{
				// Edit and delete act on the current row, so they do nothing while the filtered
				// view is empty.
				if (Table.DefaultView.Count > 0)
					ShowForm();
			}
			else if (Button == btnDelete)
			{
				if (Table.DefaultView.Count > 0)
					CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true);
			}
			else if (Button == btnFind)
				CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled?new CallbackWithoutParam(ShowForm):null);
			else if (Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnReports)
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			else if (Button == btnRecordInfo)
				CfrmRecordInfo.Show(BindingContext, Table);
			else if (Button == btnClose)
				Close();
		}

		/// <summary>
		/// Double-clicking counts as Edit only when the user may edit.
		/// </summary>
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}

		/// <summary>
		/// Every toolbar click goes through ToolbarButtonClick.
		/// </summary>
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
	}
}
