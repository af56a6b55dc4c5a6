/*
 * Lists trademarks in a read-only grid and drives add, edit, delete, find, filter, reports and
 * record info from one toolbar. On creation it loads the trademarks through a query joined to
 * companies and limited by the current filter. It also loads the companies list once, binds the
 * grid and enables buttons from the user's rights. New and Edit open CfrmTrademarkInfo on this
 * form's BindingContext, adapter and table, so the dialog edits the grid's current row in place
 * and saves it itself. Filtering reruns LoadRecords with the criteria kept in FilterInfo.
 */
namespace QuickShop
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Data.OleDb;

	public class CfrmTrademarks : CfrmBaseForm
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
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable Table;
		private OleDbDataAdapter daCompanies;
		private DataTable dtCompanies;
		/// <summary>
		/// Both are built for the Trademarks table. FilterInfo outlives each reload, so the active
		/// filter is reapplied every time LoadRecords runs.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Trademarks);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Trademarks);
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.Windows.Forms.ContextMenu cmReports;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public CfrmTrademarks()
		{
			InitializeComponent();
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
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(712, 22);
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
			this.dgDataGrid.Size = new System.Drawing.Size(712, 403);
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
																						  this.btnRecordInfo,
																						  this.btnSeparator4,
																						  this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(712, 28);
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
			// CfrmTrademarks
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmTrademarks";
			this.Text = "Markalar";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			int i = 0;

			CCommon.SetObjectText(this, CRegional.Trademarks[i++]);
		}

		public static void Show(IWin32Window owner)
		{
			// The using block disposes the form only after the modal dialog has returned.
			using (CfrmTrademarks frmTrademarks = new CfrmTrademarks())
			{
				frmTrademarks.ShowDialog(owner);
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();

			LoadRecords();

			// Companies are loaded once here and passed to every edit dialog for its company
			// combo.
			CDataProcesses.FillDataTable(ref daCompanies,
				ref dtCompanies,
				CTableInfos.Companies,
				CfrmCompanies.GetQuery(""),
				true);

			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Trademarks);

			// The report menu gets the BindingContext and Table so reports can use the grid's
			// data. btnReports and btnSeparator2 are handed over with it.
			CCommon.PreparePartReportsMenu(this.cmReports.MenuItems, CPartInfos.Trademarks, BindingContext, Table,
				new System.Windows.Forms.ToolBarButton[] {btnReports, btnSeparator2});

			btnNew.Enabled = CCommon.UserInfo.UserRights.Trademarks_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.Trademarks_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.Trademarks_Delete;
		}

		public void LoadRecords()
		{
			// Reruns the query with the current filter's criteria and fills Table. The status bar
			// then describes the active filter for the loaded table.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Trademarks, GetQuery(FilterInfo.GetSearchCriteria()));

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		public bool ShowForm()
		{
			// The result is true only when the user confirmed with OK. Saving or cancelling has
			// already happened in the dialog's OnClosed by the time this returns.
			using (CfrmTrademarkInfo frmTrademarkInfo = new CfrmTrademarkInfo(BindingContext, DataAdapter, Table, dtCompanies))
			{
				return (frmTrademarkInfo.ShowDialog(this) == DialogResult.OK);
			}
		}

		public static string GetQuery(string Filter)
		{
			// The LEFT OUTER JOIN keeps trademarks that have no matching company. For those rows
			// CompanyName is null.
			return "SELECT Trademarks.*, Companies.CompanyName" +
				 " FROM Trademarks" +
				 " LEFT OUTER JOIN Companies ON Companies.CompanyNo = Trademarks.CompanyNo" +
				 CDataProcesses.GetWhereSQLSentence(Filter) + 
				 " ORDER BY Trademarks.TrademarkNo";
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == this.btnNew)
			{
				// The new counter number must be the column default before AddNew, so the added
				// row starts with that TrademarkNo.
				Table.Columns["TrademarkNo"].DefaultValue = 
					CCommon.GetNewCounterNumber(CCounterNumberType.Trademarks);

				BindingContext[Table].AddNew();
				// The result is not used here, because the dialog itself either saves the new row
				// or cancels the add.
				ShowForm();
			}

			else if (Button == this.btnEdit)
			{
				// Edit and Delete do nothing when the filtered view is empty, since there is no
				// current row.
				if (Table.DefaultView.Count > 0)
				{
					ShowForm();
				}
			}

			else if (Button == this.btnDelete)
			{
				if (Table.DefaultView.Count > 0)
				{
					CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true);
				}
			}
			
			else if (Button == this.btnFind)
			{
				// The find form gets a callback that opens the editor only when editing is
				// allowed; otherwise it gets null.
				CfrmFind.ShowFind(
					BindingContext,
					FindInfo,
					Table,
					btnEdit.Enabled ? new CallbackWithoutParam(this.ShowForm) : null);
			}
			
			else if (Button == this.btnFilter)
			{
				// LoadRecords is passed as the callback, so a changed filter reloads the table.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(this.LoadRecords));
			}

			else if (Button == this.btnReports)
			{
				// The report menu opens just below the Reports button.
				this.cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}

			else if (Button == this.btnRecordInfo)
			{
				CfrmRecordInfo.Show(BindingContext, Table);
			}

			else if (Button == this.btnClose)
			{
				Close();
			}
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click edits only when the user has edit rights, the same check as the Edit
			// button.
			if (btnEdit.Enabled)
			{
				ToolbarButtonClick(btnEdit);
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}		
	}
}
