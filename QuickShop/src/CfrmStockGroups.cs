/*
 * Lists stock groups in a read-only grid and runs adding, editing, deleting, finding, filtering,
 * reports and record info from its toolbar. LoadRecords fills Table through DataAdapter and
 * CommandBuilder, using a query built from FilterInfo's criteria, and the filter dialog calls
 * LoadRecords again to refresh. New and edit both open CfrmStockGroupInfo on the same
 * BindingContext, adapter and table, and that dialog saves the row itself. Before opening it, new
 * sets the next counter number as the GroupNo default and adds a row. Delete is refused while any
 * stock card still refers to the group.
 */
namespace QuickShop
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using Framework.Globalization;
	using Framework.Cryptography;
	using Framework.IO;
	using Framework.Exception;
	using Framework.Data;
	using Framework.Data.Jro;
	using Framework.Messenger;
	using Framework.Net.Mail;
	using Framework.License;
	using Framework.Windows;
	#region CfrmStockGroups
	/// <summary>
	/// Summary description for frmStockGroups.
	/// </summary>
	public class CfrmStockGroups : CfrmBaseForm
	{
		#region Variables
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
		private System.ComponentModel.IContainer components;
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;
		/// <summary>
		/// Find and filter settings last as long as the window, so a filter chosen earlier still
		/// shapes every reload.
		/// </summary>
		CFindInfo FindInfo = new CFindInfo(CTableInfos.StockGroups);
		CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.StockGroups);
		#endregion

		public CfrmStockGroups()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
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
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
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
			// CfrmStockGroups
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmStockGroups";
			this.Text = "Ürün Grupları";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Methods
		public override void SetLanguage()
		{
			base.SetLanguage ();
			int i = 0;
			CCommon.SetObjectText(this, CRegional.StockGroups[i++]);
		}

		public static void Show(System.Windows.Forms.IWin32Window owner)
		{
			using(CfrmStockGroups Form = new CfrmStockGroups())
			{
				Form.ShowDialog(owner);
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();
			// Table is passed by reference to the loader, so it is filled before the grid and the
			// reports menu receive it.
			LoadRecords();
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.StockGroups);
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.StockGroups, this.BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });

			// Rights only disable the buttons; double-click and Find check btnEdit.Enabled
			// themselves before offering editing.
			btnNew.Enabled = CCommon.UserInfo.UserRights.StockGroups_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.StockGroups_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.StockGroups_Delete;
		}
		
		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.StockGroups, GetQuery(FilterInfo.GetSearchCriteria()));
																										   
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo,Table));
		}

		public bool ShowForm()
		{
			using(CfrmStockGroupInfo Form = new CfrmStockGroupInfo(this.BindingContext, DataAdapter, Table))
			{
				return Form.ShowDialog(this) == DialogResult.OK;
			}
		}

		/// <summary>
		/// GetWhereSQLSentence turns Filter into the condition clause, which goes before the fixed
		/// ordering by GroupName.
		/// </summary>
		public static string GetQuery(string Filter)
		{
			return "SELECT * FROM StockGroups" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY GroupName";
		}

		/// <summary>
		/// Counts stock cards whose GroupNo matches; on any match it warns over the main form and
		/// returns true so the caller stops.
		/// </summary>
		public static bool IsRecordUsed( int GroupNo )
		{
			// Stock Card'larda
			if (CDataSearch.Search(CTableInfos.StockCards, CTableInfos.StockCards["GroupNo"], GroupNo) > 0)
			{
				MessageBox.Show(CWindowsHelper.MainForm, CRegional.StockGroups_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return true;
			}
            
			return false;
		}

		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
		{
			if(Button == btnNew)
			{
				// Auto Counter Number
				Table.Columns["GroupNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.StockGroups);
				this.BindingContext[Table].AddNew();
				// The dialog's result is not used here, because the dialog itself saves on OK and
				// cancels the added row otherwise.
				ShowForm();
			}
			else if(Button == btnEdit)
			{
				if( Table.DefaultView.Count == 0 ) return;
				ShowForm();
			}
			else if(Button == btnDelete)
			{
				if( Table.DefaultView.Count == 0 ) return;
				// The group number comes from the grid's current row, and a group still in use
				// stops here before anything is deleted.
				if( IsRecordUsed((int)((DataRowView)this.BindingContext[Table].Current)["GroupNo"]) ) return;
				CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true);   
			}
			else if(Button == btnFind)
			{
				// ShowForm is passed only when editing is allowed, so the find dialog can open the
				// edit dialog for a found row; null withholds that.
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
			}
			else if(Button == btnFilter)
			{
				// LoadRecords is passed as the callback, so the list reloads with the new
				// criteria.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
							 
			else if(Button == btnReports)
			{
				// The reports menu drops down under the button, at its bottom-left corner in
				// toolbar coordinates.
				cmReports.Show(tlbToolbar, new System.Drawing.Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			else if(Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(this.BindingContext, Table);
			}
			else if(Button == btnClose)
			{
				this.Close();
			}
		}
		#endregion

		#region Events
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (btnEdit.Enabled == true)
				ToolbarButtonClick(btnEdit);
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion
	}
	#endregion
}
