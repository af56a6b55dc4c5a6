/*
 * Shows the bank records in a read-only grid and drives every toolbar action on them (new, edit,
 * delete, find, filter, detail filter, reports, record info, close). The constructor builds the
 * controls and then calls OnCreateForm, which loads the banks into dtMaster, prepares the branch
 * adapter and table, binds the grid and enables buttons from the user's rights. LoadRecords
 * rebuilds the master query from the bank filter and the branch filter together. The edit dialog
 * and the delete step work on the same adapters, tables and BindingContext as this form, so they
 * act on the grid's current row. Toolbar clicks and grid double-clicks both go through
 * ToolbarButtonClick.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Framework.Drawing;
using Framework.Data;
using Framework.License;
using Framework.Net.Mail;
using Framework.Serialization;
using Framework.Windows;
using Framework.Windows.Forms;
using Framework.Windows.DevExpress;
using Framework.Windows.DataGrid;
using CDataProcesses = QuickShop.CDataProcesses;

namespace QuickShop
{
	public class CfrmBanks : QuickShop.CfrmBaseForm
	{
		#region Controls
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
		private System.Windows.Forms.ToolBarButton btnDetailFilter;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.Data.OleDb.OleDbDataAdapter daMaster;
		private System.Data.OleDb.OleDbCommandBuilder cbMaster;
		private System.Data.DataTable dtMaster;
		private System.Data.OleDb.OleDbDataAdapter daDetail;
		private System.Data.OleDb.OleDbCommandBuilder cbDetail;
		private System.Data.DataTable dtDetail;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Properties and fields
		/// <summary>
		/// These search states live as long as the form, so filters chosen in one dialog call still
		/// apply on every later LoadRecords.
		/// </summary>
		CFindInfo	FindInfo = new CFindInfo(CTableInfos.Banks);
		CSearchInfo	FilterInfo = new CSearchInfo(CTableInfos.Banks);
		CSearchInfo	DetailFilterInfo = new CSearchInfo(CTableInfos.BankBranches);
		#endregion
		#region Construction and destruction
		/// <summary>
		/// Create a new instance from class CfrmBanks.
		/// </summary>
		public CfrmBanks()
		{
			InitializeComponent();
			//
			// interlink events
			//
			OnCreateForm();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are freed only on an explicit dispose, and only when they exist; the base
			// class is always disposed afterwards.
			if( disposing )
			if(components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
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
			this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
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
																						  this.btnDetailFilter,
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
			this.tlbToolbar.Size = new System.Drawing.Size(792, 28);
			this.tlbToolbar.TabIndex = 15;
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
			// btnDetailFilter
			// 
			this.btnDetailFilter.ImageIndex = 18;
			this.btnDetailFilter.Text = "Detay Filtresi";
			this.btnDetailFilter.ToolTipText = "Detay Filtresi";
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
			// CfrmBanks
			// 
			this.ClientSize = new System.Drawing.Size(792, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmBanks";
			this.Text = "Bankalar";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Language and parts
		public override void SetLanguage()
		{
			base.SetLanguage();
			// Index is advanced after each read, so the form text comes from entry 0 of
			// CRegional.Banks.
			int	Index = 0;
			CCommon.SetObjectText(this, CRegional.Banks[Index++]);
		}
		#endregion
		#region Public static methods
		/// <summary>
		/// This procedure shows form modale. 
		/// </summary>
		public new static void Show(System.Windows.Forms.IWin32Window owner)
		{
			// The using block disposes the form as soon as the modal dialog closes.
			using (CfrmBanks frmBanks = new CfrmBanks())
			{
				frmBanks.ShowDialog(owner);
			}
		}
		#endregion
		#region Private methods
		private void OnCreateForm()
		{
			//
			// Set language
			//
			SetLanguage();
			//
			// Başlangıçta dataları yükle
			//
			LoadRecords();
			// The branch adapter, builder and table are set up here with a RowID = 0 filter rather
			// than with every branch, because the edit dialog and delete need them to exist before
			// any bank is chosen.
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.BankBranches, GetDetailQuery("RowID = 0"));
			//
			// Grid veri kaynağı
			//
			dgDataGrid.DataSource = dtMaster;
			//
			// Set column properties
			//
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Banks);
			//
			// Setup report menu
			//
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Banks, BindingContext, dtMaster, new ToolBarButton[] {btnReports, btnSeparator2});
			//
			// Kullanıcı yetkileri
			//
			btnNew.Enabled = CCommon.UserInfo.UserRights.Banks_New;
			// Edit rights also decide whether a grid double-click and the Find dialog can open the
			// edit form.
			btnEdit.Enabled = CCommon.UserInfo.UserRights.Banks_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.Banks_Delete;
		}
		public void LoadRecords()
		{
			// The branch criteria cannot filter banks directly, so they are wrapped in a
			// correlated EXISTS subquery on BankNo; a bank then passes only if at least one of its
			// branches matches.
			string Filter = DetailFilterInfo.GetSearchCriteria();
			
			if (!string.IsNullOrEmpty(Filter))
				Filter = "EXISTS(" + GetDetailQuery(CDataProcesses.JoinFilters("BankBranches.BankNo = Banks.BankNo", Filter)) + ")";
			//
			// Load banks
			//
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.Banks, GetMasterQuery(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), Filter)));
			//
			// Record status
			//
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] {FilterInfo, DetailFilterInfo}, dtMaster));
		}
		/// <summary>
		/// Returns true only when the dialog closes with OK. The dialog works on the current row of
		/// dtMaster through the shared BindingContext.
		/// </summary>
		public bool ShowForm()
		{
			using (CfrmBankInfo frmBankInfo = new CfrmBankInfo(BindingContext, daMaster, dtMaster, daDetail, dtDetail))
			{
				return frmBankInfo.ShowDialog(this) == DialogResult.OK;
			}	
		}
		/// <summary>
		/// Master select query that will be used to get data from database.
		/// </summary>
		public static string GetMasterQuery(string Filter)
		{
			// The filter text is put straight into the SQL, and rows are always sorted by BankNo.
			return "SELECT * FROM Banks" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY BankNo";
		}
		/// <summary>
		/// Detail select query that will be used to get data from database.
		/// </summary>
		public static string GetDetailQuery(string Filter)
		{
			return "SELECT * FROM BankBranches" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY BranchNo";
		}
		/// <summary>
		/// Detail select query that will be used to get data from database.
		/// </summary>
		public static string GetDetailQuery(int BankNo)
		{
			// For example, BankNo 12 gives the filter "BankNo = 12".
			return GetDetailQuery("BankNo = " + BankNo);
		}
		#endregion
		#region Events
		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
		{
			//
			// Yeni butonu
			//
			if (Button == btnNew)
			{
				// The new number is set as the column default before AddNew, so the added row
				// already has it when the dialog opens.
				dtMaster.Columns["BankNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Banks);
				BindingContext[dtMaster].AddNew();
				ShowForm();
			}
			//
			// Değiştir butonu
			//
			else if (Button == btnEdit)
			{
				// Editing is skipped when the filtered view is empty, because there is no current
				// row to edit.
				if (dtMaster.DefaultView.Count > 0 )
					ShowForm();
			}
			//
			// Sil butonu
			//
			else if (Button == btnDelete)
			{
				if (dtMaster.DefaultView.Count > 0)
				{
					// The current bank's branches are loaded first so DeleteRecord gets them with
					// the master row. The cast needs BankNo to hold an int.
					CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.BankBranches, GetDetailQuery((int) (BindingContext[dtMaster].Current as DataRowView)["BankNo"]));
					CDataProcesses.DeleteRecord(BindingContext, daMaster, dtMaster, daDetail, dtDetail, true, true);
				}
			}
			//
			// Find butonu
			//
			else if (Button == btnFind)
				CfrmFind.ShowFind(BindingContext, FindInfo, dtMaster, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
			//
			// Filtre butonu
			//
			else if (Button == btnFilter)
			{
                // LoadRecords is passed as the callback, so the grid is reloaded with the new
                // criteria.
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			//
			// Detay Filtre butonu
			//
			else if (Button == btnDetailFilter)
			{
                // Branch criteria reach the grid only through the EXISTS clause built in
                // LoadRecords.
                CfrmFilter.ShowFilter(DetailFilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			//
			// Rapor butonu
			//
			else if (Button == btnReports)
			{
				// The reports menu opens just below the button's lower-left corner.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			//
			// Kayıt bilgisi butonu
			//
			else if (Button == btnRecordInfo)
				CfrmRecordInfo.Show(BindingContext, dtMaster);
			//
			// Close butonu
			//
			else if (Button == btnClose)
			{
				Close();
			}
		}
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click counts as Edit only when the user may edit.
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Every button is handled in the ToolbarButtonClick override.
			ToolbarButtonClick(e.Button);
		}
		#endregion
	}
}
