/*
 * Shows company records in a read-only grid with a toolbar for adding, editing, deleting, finding,
 * filtering, reports, record info and closing. The constructor builds the controls and then calls
 * OnCreateForm, which sets the texts, loads the table, binds the grid, builds the reports menu and
 * enables buttons by user rights. LoadRecords fills the shared DataAdapter, CommandBuilder and
 * Table using the current filter, and ShowForm hands that adapter and table to the detail form.
 * Toolbar clicks and grid double-clicks both go through ToolbarButtonClick. The static query
 * builders and IsRecordUsed can be called without opening the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Framework.Globalization;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmCompanies.
	/// </summary>
	public class CfrmCompanies : CfrmBaseForm
	{
		private StatusBar stbStatus;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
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
		private ToolBarButton btnReports;
		private ToolBarButton btnSeparator4;
		private ContextMenu cmReports;
		
		/// <summary>
		/// Both objects live as long as the form, so find and filter settings persist between
		/// clicks, and the filter criteria feed every LoadRecords call.
		/// </summary>
		private CFindInfo		FindInfo		= new CFindInfo(CTableInfos.Companies);
		private	CSearchInfo		FilterInfo		= new CSearchInfo(CTableInfos.Companies);

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// These are filled by reference in LoadRecords and shared with the detail form and with
		/// the delete step, so changes go through one adapter and one table.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;

		public CfrmCompanies()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This must follow InitializeComponent, because it uses the controls created there.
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
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(712, 22);
			this.stbStatus.TabIndex = 13;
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
			// CfrmCompanies
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmCompanies";
			this.Text = "Firmalar";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		public static void Show(IWin32Window owner)
		{
			// The using block disposes the form once the modal dialog returns.
			using(CfrmCompanies Form = new CfrmCompanies())
				Form.ShowDialog(owner);
		}

		public override void SetLanguage()
		{
			base.SetLanguage();
			
			CCommon.SetObjectText(this, CRegional.Companies[0]);
			CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
			CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
			CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
			CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
			CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);
			CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
			CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
			CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);			
		}

		private void OnCreateForm()
		{
			SetLanguage();	
			
			LoadRecords();
		
			// The grid is bound only after LoadRecords, so it sees the filled Table.
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Companies);
			CCommon.PreparePartReportsMenu(
				cmReports.MenuItems, CPartInfos.Companies, BindingContext, Table,
				new ToolBarButton[] { btnReports, btnSeparator2 });

			btnNew.Enabled		= CCommon.UserInfo.UserRights.Companies_New;
			btnEdit.Enabled		= CCommon.UserInfo.UserRights.Companies_Edit;
			btnDelete.Enabled	= CCommon.UserInfo.UserRights.Companies_Delete;
		}

		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(
				ref DataAdapter, ref CommandBuilder, ref Table,
				CTableInfos.Companies, GetQuery(FilterInfo.GetSearchCriteria()));

			// The status bar and its tooltip describe the active filter against the loaded table.
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		public bool ShowForm()
		{
			// This returns true only when the detail dialog closes with OK, and the current
			// BindingContext position decides which row it shows.
			using(CfrmCompanyInfo Form = new CfrmCompanyInfo(BindingContext, DataAdapter, Table))
				return Form.ShowDialog(this) == DialogResult.OK;
		}

		public static string GetQuery(string Filter)
		{
			// For example, GetProducersQuery passes "Companies.Producer <> 0", which goes through
			// GetWhereSQLSentence, and rows always come back sorted by CompanyNo.
			return "SELECT Companies.* FROM Companies " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY CompanyNo";
		}

		public static string GetProducersQuery()
		{
			return GetQuery("Companies.Producer <> 0");
		}

		public static string GetSellersQuery()
		{
			return GetQuery("Companies.Seller <> 0");
		}

		public static bool IsRecordUsed(int CompanyNo)
		{
			// A company is reported as used if any stock card names it as either producer or
			// seller. The warning is shown here, so callers only need to skip the delete.
			if ((CDataSearch.Search(CTableInfos.StockCards, CTableInfos.StockCards["ProducerCompanyNo"], CompanyNo) > 0) ||
				(CDataSearch.Search(CTableInfos.StockCards, CTableInfos.StockCards["SellerCompanyNo"], CompanyNo) > 0))
			{
				MessageBox.Show(CWindowsHelper.MainForm, "Bu firma 'Ürünler'de kullanılmış, silinemez !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return true;
			}
			// Trademarks are checked only when no stock card refers to the company.
			if (CDataSearch.Search(CTableInfos.Trademarks, CTableInfos.Trademarks["CompanyNo"], CompanyNo) > 0)
			{
				MessageBox.Show(CWindowsHelper.MainForm, CRegional.Companies_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return true;
			}

			return false;
		}

		#region Events

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// The default is set before AddNew, so the new row gets the next counter number.
				// The result of ShowForm is ignored.
				Table.Columns["CompanyNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Companies);
				BindingContext[Table].AddNew();
				ShowForm();
				return;
			}
			else if (Button == btnEdit)
			{
				if (Table.DefaultView.Count > 0)
					ShowForm();
			}
			else if (Button == btnDelete)
			{
				// The count check comes first, so Current is read only when the view has at least
				// one row.
				if ((Table.DefaultView.Count > 0) && (!IsRecordUsed((int)((DataRowView)BindingContext[Table].Current)["CompanyNo"])))
					CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true);

			}
			else if (Button == btnFind)
			{
				// Find gets the ShowForm callback only when editing is allowed.
				CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
				return;
			}
			else if (Button == btnFilter)
			{
				// LoadRecords is passed in so the table reloads when the filter changes.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
				return;
			}
			else if (Button == btnReports)
			{
				// The menu opens just below the Reports button.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
				return;		
			}
			else if (Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(BindingContext, Table);
				return;
			}
			else if (Button == btnClose)
				Close();
		}
		
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click opens the editor only if the user has the edit right.
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		#endregion
	}
}
