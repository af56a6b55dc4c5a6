/*
 * Lists barcode print settings in a read-only grid and drives new, edit, copy, delete, find and
 * filter from the toolbar. The constructor builds the controls, then OnCreateForm loads the
 * filtered settings and the stock group, color and size lookup tables. LoadRecords refills Table
 * through the shared DataAdapter and CommandBuilder each time the filter changes. New, edit and
 * copy first put the BindingContext on a row, then ShowForm opens a detail dialog that gets the
 * same adapter, table and lookup tables. Grid double-clicks and toolbar clicks both end in
 * ToolbarButtonClick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;

using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmBarcodePrintSettings : CfrmBaseForm
	{
		DataGridEx dgDataGrid;
		StatusBar stbStatus;
		public ToolBar tlbToolbar;
		public ToolBarButton btnNew;
		public ToolBarButton btnEdit;
		public ToolBarButton btnDelete;
		ToolBarButton btnSeparator1;
		ToolBarButton btnFind;
		ToolBarButton btnFilter;
		ToolBarButton btnSeparator2;
		ToolBarButton btnRecordInfo;
		ToolBarButton btnSeparator3;
		public ToolBarButton btnClose;
		ToolTip ttToolTip;
		private ToolBarButton btnCopy;
		private System.ComponentModel.IContainer components;
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable Table;
		/// <summary>
		/// FilterInfo's criteria become the WHERE part of the query in LoadRecords, and FindInfo
		/// drives the find dialog over the loaded rows.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.BarcodePrintSettings);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.BarcodePrintSettings);
		/// <summary>
		/// These lookup tables are filled once at creation and handed to every detail dialog opened
		/// by ShowForm.
		/// </summary>
		private DataTable dtStockGroups;
		private DataTable dtColors;
		private DataTable dtSizes;

		public CfrmBarcodePrintSettings()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it uses the grid, status bar and tooltip
			// that are created there.
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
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
			this.dgDataGrid.TabIndex = 17;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 351);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(672, 22);
			this.stbStatus.TabIndex = 16;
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
			this.tlbToolbar.TabIndex = 18;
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
			// CfrmBarcodePrintSettings
			// 
			this.ClientSize = new System.Drawing.Size(672, 373);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmBarcodePrintSettings";
			this.Text = "Barkod Yazdırma Ayarları";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Set Language
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			// Only the form caption is set here, from the first entry of CRegional.DataGrid.
			CCommon.SetObjectText(this, CRegional.DataGrid[i++]);
		}
		#endregion

		#region Show
		public static void Show()
		{
			// The using block disposes the form once the modal dialog returns.
			using (CfrmBarcodePrintSettings frmForm = new CfrmBarcodePrintSettings())
				frmForm.ShowDialog(CWindowsHelper.MainForm);
		}
		#endregion

		#region OnCreateForm
		private void OnCreateForm()
		{
			SetLanguage();
			LoadRecords();

			CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockGroups, CTableInfos.StockGroups, CfrmStockGroups.GetQuery(""));
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtColors, CTableInfos.Colors, CfrmColors.GetQuery(""));
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtSizes, CTableInfos.Sizes, CfrmSizes.GetQuery(""));

			// Binding comes after LoadRecords so that Table already exists when the grid gets it.
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.BarcodePrintSettings);
		}
		#endregion

		#region LoadRecords
		public void LoadRecords()
		{
			// The status bar text and tooltip show a description of the active filter for the
			// loaded rows.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.BarcodePrintSettings, GetQuery(FilterInfo.GetSearchCriteria()));
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}
		#endregion

		#region ShowForm
		public bool ShowForm()
		{
			// The dialog edits whichever row is current in this form's BindingContext, and the
			// method returns true only when it closes with OK.
			using (CfrmBarcodePrintSettingInfo frmForm = new CfrmBarcodePrintSettingInfo(this.BindingContext, DataAdapter, Table, dtStockGroups, dtColors, dtSizes))
			{
				return (frmForm.ShowDialog(this) == DialogResult.OK);
			}
		}
		#endregion

		#region GetQuery
		public static string GetQuery(string Filter)
		{
			// Any filter clause goes between the table name and the ORDER BY, so rows always come
			// back sorted by SettingNo.
			return "SELECT * FROM BarcodePrintSettings" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY SettingNo";
		}
		#endregion

		#region ToolbarButtonClick
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// The default is set before AddNew so the new row takes a fresh counter number.
				Table.Columns["SettingNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.BarcodePrintSettings);
				this.BindingContext[Table].AddNew();
				ShowForm();
			}
			else if (Button == btnEdit)
			{
				// Edit, delete and copy do nothing on an empty view, where there is no current
				// row.
				if (Table.DefaultView.Count > 0)
				{
					ShowForm();
				}
			}
			else if (Button == btnDelete)
			{
				if (Table.DefaultView.Count > 0)
				{
					CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true);
				}
			}
			else if (Button == btnCopy)
			{
				if (Table.DefaultView.Count > 0)
				{
					// The source row is taken before AddNew, because AddNew moves Current to the
					// new row.
					DataRow dr1 = (this.BindingContext[Table].Current as DataRowView).Row;

					this.BindingContext[Table].AddNew();

					DataRow dr2 = (this.BindingContext[Table].Current as DataRowView).Row;

					// Copying every value also copies SettingNo, so the next lines replace it with
					// a new counter number and clear the name.
					dr2.ItemArray = dr1.ItemArray;

					Table.Columns["SettingNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.BarcodePrintSettings);
					dr2["SettingNo"] = Table.Columns["SettingNo"].DefaultValue;
					dr2["SettingName"] = "";

					ShowForm();
				}
			}
			else if (Button == btnFind)
			{
				// The find dialog gets an edit callback only when the Edit button is enabled.
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, (btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null));
			}
			else if (Button == btnFilter)
			{
				// The filter dialog calls LoadRecords to query again with the new criteria.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			else if (Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(this.BindingContext, Table);
			}
			else if (Button == btnClose)
			{
				Close();
			}
		}
		#endregion

		#region dgDataGrid_DoubleClick
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}
		#endregion

		#region tlbToolbar_ButtonClick
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion

	}
}
