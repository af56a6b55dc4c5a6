/*
 * Lists receipt print setting records in a read-only grid and manages them from the toolbar.
 * LoadRecords fills Table through a shared adapter, using a query built from the current filter.
 * New, edit and copy all place the binding context on a row and then open
 * CfrmReceiptPrintSettingInfo with the same binding context, adapter and table, and that form
 * saves or cancels the row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace QuickShop
{
	public class CfrmReceiptPrintSettings : CfrmBaseForm
	{
		#region ComponentTable

		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.StatusBar stbStatus;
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
		private System.Windows.Forms.ToolBarButton btnCopy;
		/// <summary>
		/// DataAdapter, CommandBuilder and Table are created by FillDataTable through ref
		/// parameters and stay null until LoadRecords runs.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter = null;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder = null;
		private DataTable Table = null;
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.ReceiptPrintSettings);
		/// <summary>
		/// FilterInfo's criteria feed GetQuery on each reload.
		/// </summary>
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.ReceiptPrintSettings);
		private System.ComponentModel.IContainer components;
		#endregion

		public CfrmReceiptPrintSettings() { InitializeComponent(); OnCreateForm(); }

		#region ComponentDesignerGeneratedCode

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) { components.Dispose(); } base.Dispose (disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.stbStatus = new System.Windows.Forms.StatusBar();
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
			this.btnCopy = new System.Windows.Forms.ToolBarButton();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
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
			this.dgDataGrid.Size = new System.Drawing.Size(672, 323);
			this.dgDataGrid.TabIndex = 20;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 351);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(672, 22);
			this.stbStatus.TabIndex = 19;
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnNew,
																						  this.btnEdit,
																						  this.btnDelete,
																						  this.btnCopy,
																						  this.btnSeparator1,
																						  this.btnFind,
																						  this.btnFilter,
																						  this.btnSeparator2,
																						  this.btnRecordInfo,
																						  this.btnSeparator3,
																						  this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(672, 28);
			this.tlbToolbar.TabIndex = 21;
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
			// btnCopy
			// 
			this.btnCopy.ImageIndex = 20;
			this.btnCopy.Text = "Kopyala";
			this.btnCopy.ToolTipText = "Kopyala";
			// 
			// CfrmReceiptPrintSettings
			// 
			this.ClientSize = new System.Drawing.Size(672, 373);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmReceiptPrintSettings";
			this.Text = "Fiş / Fatura / İrsaliye Yazdırma Ayarları";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region LanguageOperations

		public override void SetLanguage()
		{
			base.SetLanguage();
			int i = 0;
			CCommon.SetObjectText(this, CRegional.ReceiptPrintSettings[i++]);
		}

		#endregion
		#region LoadDataOperations

		public static void Show(IWin32Window owner)
		{
			using(CfrmReceiptPrintSettings frm = new CfrmReceiptPrintSettings()) { frm.ShowDialog(owner); }
		}

		private void OnCreateForm()
		{
			// Records must be loaded before the grid is bound, and column properties are applied
			// only after binding.
			SetLanguage();
			LoadRecords();
			this.dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.ReceiptPrintSettings);
		}

		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.ReceiptPrintSettings, GetQuery(FilterInfo.GetSearchCriteria()));
			// The status bar and tooltip describe the active filter for the loaded table.
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		public bool ShowForm()
		{
			// Returns true only when the editor closes with OK, meaning the row was saved.
			using(CfrmReceiptPrintSettingInfo frm = new CfrmReceiptPrintSettingInfo(this.BindingContext, DataAdapter, Table))
			{ return (frm.ShowDialog(this) == DialogResult.OK); }
		}

		#endregion
		#region Methods

		public static string GetQuery(string Filter)
		{
			// The WHERE part comes from the filter text, and rows are always ordered by SettingNo.
			return "SELECT * FROM ReceiptPrintSettings" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY SettingNo";
		}

		#endregion
		#region Events

		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// The default is set before AddNew so the new row receives the next counter
				// number.
				Table.Columns["SettingNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.ReceiptPrintSettings);
				this.BindingContext[Table].AddNew();
				ShowForm();
			}
			else if (Button == btnEdit)
			{ if (Table.DefaultView.Count > 0) { ShowForm(); } }
			else if (Button == btnDelete)
			{ if (Table.DefaultView.Count > 0) { CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true); } }
			else if (Button == btnCopy)
			{
				if (Table.DefaultView.Count > 0)
				{
					// The source row is read before AddNew moves Current. All its values are
					// copied, then the copy gets a fresh SettingNo and an empty name, which the
					// editor refuses until a name is typed.
					DataRow r1 = (this.BindingContext[Table].Current as DataRowView).Row;
					this.BindingContext[Table].AddNew();
					DataRow r2 = (this.BindingContext[Table].Current as DataRowView).Row;
					r2.ItemArray = r1.ItemArray;
					Table.Columns["SettingNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.ReceiptPrintSettings);
					r2["SettingNo"] = Table.Columns["SettingNo"].DefaultValue;
					r2["SettingName"] = "";
					ShowForm();
				}
			}
			else if (Button == btnFind)
			{ CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, (btnEdit.Enabled) ? new CallbackWithoutParam(ShowForm) : null); }
			else if (Button == btnFilter)
			{ CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(this.LoadRecords)); }
			else if (Button == btnRecordInfo)
			{ CfrmRecordInfo.Show(this.BindingContext, Table); }
			else if (Button == btnClose)
			{ this.Close(); }
		}

		/// <summary>
		/// A double-click acts like the edit button, and only while that button is enabled.
		/// </summary>
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e) { if (btnEdit.Enabled) { ToolbarButtonClick(btnEdit); } }

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		#endregion
	}
}
