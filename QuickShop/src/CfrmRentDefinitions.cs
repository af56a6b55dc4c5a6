/*
 * Lists rent definitions in a read-only grid and runs their upkeep from a toolbar: new, edit,
 * delete, find, master and detail filters, reports, record info and close. Master rows are loaded
 * into dtMaster through an OleDb adapter whose SELECT is rebuilt from the master filter plus an
 * EXISTS subquery over the detail table. dtDetail is first filled with a query limited to RowID =
 * 0 and is refilled with the current definition's rows before a delete. New and edit both open
 * CfrmRentDefinitionInfo with the same binding context, adapters and tables, so the current
 * dtMaster row is the record being edited.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;

using Framework;
using Framework.IO;
using Framework.Data;
using Framework.Utils;
using Framework.Windows;
using Framework.Messenger;
using Framework.Windows.DataGrid;
using Framework.Cryptography;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmRentDefinitions.
	/// </summary>
	public class CfrmRentDefinitions : CfrmBaseForm
	{
		/// <summary>
		/// These search objects keep their criteria for the life of the form, so each LoadRecords
		/// call reapplies the filters the user last set.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.RentDefinitionsMaster);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.RentDefinitionsMaster);
		private CSearchInfo DetailFilterInfo = new CSearchInfo(CTableInfos.RentDefinitionsDetail);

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
		private System.Windows.Forms.ContextMenu cmReports;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The adapter, command builder and table are passed by ref to
		/// CDataProcesses.FillDataTable, which sets them; ShowForm hands them to the info form.
		/// </summary>
		private OleDbDataAdapter daMaster;
		private OleDbCommandBuilder cbMaster;
		private DataTable dtMaster;

		private OleDbDataAdapter daDetail;
		private OleDbCommandBuilder cbDetail;
		private DataTable dtDetail;

		public CfrmRentDefinitions()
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
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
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
			// CfrmRentDefinitions
			// 
			this.ClientSize = new System.Drawing.Size(792, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmRentDefinitions";
			this.Text = "Kira Tanımları";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public static void Show(System.Windows.Forms.IWin32Window owner)
		{
			using (CfrmRentDefinitions frmRentDefinitions = new CfrmRentDefinitions())
			{
				frmRentDefinitions.ShowDialog(owner);
			}
		}

		public override void SetLanguage()
		{
			base.SetLanguage();

			CCommon.SetObjectText(this, CRegional.RentDefinitions[0]);
			CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
			CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
			CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
			CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
			CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);
			CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
			CCommon.SetObjectText(btnDetailFilter, CRegional.CommonToolButtons[5]);
			CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
			CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			LoadRecords();

			// Set after LoadRecords because dtMaster is only assigned once FillDataTable has run;
			// rows added later start with TakeGuarantyPrice true.
			dtMaster.Columns["TakeGuarantyPrice"].DefaultValue = true;

			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.RentDefinitionsDetail, GetDetailQuery("RentDefinitionsDetail.RowID = 0"));

			dgDataGrid.DataSource = dtMaster;

			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.RentDefinitionsMaster);

			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.RentDefinitions, BindingContext, dtMaster, new ToolBarButton[] { btnReports, btnSeparator2 });

			// New, edit and delete follow the user's rights; grid double-click and the find
			// callback test btnEdit.Enabled, so they follow the edit right too.
			btnNew.Enabled = CCommon.UserInfo.UserRights.RentDefinitions_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.RentDefinitions_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.RentDefinitions_Delete;
		}

		public void LoadRecords()
		{
			// With a detail filter X, the master query gets EXISTS(detail query filtered on the
			// DefinitionNo join and X), so only definitions with at least one matching detail row
			// are listed; an empty detail filter adds no condition.
			string DetailFilter = DetailFilterInfo.GetSearchCriteria();
			if (!string.IsNullOrEmpty(DetailFilter))
				DetailFilter = $"EXISTS({GetDetailQuery(CDataProcesses.JoinFilters("RentDefinitionsDetail.DefinitionNo = RentDefinitionsMaster.DefinitionNo", DetailFilter))})";

			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.RentDefinitionsMaster, GetMasterQuery(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), DetailFilter)));

			// The status bar and its tooltip are refreshed after each load so they describe the
			// filters in effect against the rows just loaded.
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] { FilterInfo, DetailFilterInfo }, dtMaster));
		}

		public bool ShowForm()
		{
			// Returns true only when the info form ends with OK; the callers in this class ignore
			// the result.
			using (CfrmRentDefinitionInfo frmRentDefinitionsInfo = new CfrmRentDefinitionInfo(BindingContext, daMaster, dtMaster, daDetail, dtDetail))
			{
				return frmRentDefinitionsInfo.ShowDialog(this) == DialogResult.OK;
			}
		}

		public static string GetMasterQuery(string Filter)
		{
			return "SELECT * FROM RentDefinitionsMaster" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY DefinitionNo";
		}

		public static string GetDetailQuery(int RecordCount, string Filter, bool Desc)
		{
			// A RecordCount of 0 or less leaves out TOP; Desc reverses the DayCount order, so (1,
			// f, true) selects the one detail row with the largest DayCount that matches f.
			return "SELECT " + (RecordCount > 0 ? "TOP " + RecordCount.ToString() : "") + " * FROM RentDefinitionsDetail " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY DayCount" + (Desc ? " DESC" : "");
		}

		public static string GetDetailQuery(string Filter)
		{
			return GetDetailQuery(0, Filter, false);
		}

		/// <summary>
		/// The filter is built by concatenating the number, so 12 gives "DefinitionNo = 12".
		/// </summary>
		public static string GetDetailQuery(int DefinitionNo)
		{
			return GetDetailQuery("DefinitionNo = " + DefinitionNo.ToString());
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// A new counter number is set as the column default before AddNew, so the row that
				// AddNew creates receives it.
				dtMaster.Columns["DefinitionNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.RentDefinitions);
				BindingContext[dtMaster].AddNew();

				ShowForm();
			}
			else if (Button == btnEdit)
			{
				// Edit and delete do nothing when the filtered view is empty, because there is
				// then no current row.
				if (dtMaster.DefaultView.Count > 0)
					ShowForm();
			}
			else if (Button == btnDelete)
			{
				if (dtMaster.DefaultView.Count > 0)
				{
					// The current definition's detail rows are loaded first, so dtDetail holds
					// exactly that definition's rows when it is passed to DeleteRecord.
					CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.RentDefinitionsDetail, GetDetailQuery((int)((DataRowView)(BindingContext[dtMaster].Current)).Row["DefinitionNo"]));

					CDataProcesses.DeleteRecord(BindingContext, daMaster, dtMaster, daDetail, dtDetail, true, true);
				}
			}
			else if (Button == btnFind)
				CfrmFind.ShowFind(BindingContext, FindInfo, dtMaster, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
			else if (Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnDetailFilter)
				CfrmFilter.ShowFilter(DetailFilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnReports)
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			else if (Button == btnRecordInfo)
				CfrmRecordInfo.Show(BindingContext, dtMaster);
			else if (Button == btnClose)
				Close();
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click reuses the toolbar's edit path and honours the edit right.
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Every toolbar click goes through the public ToolbarButtonClick override, the same
			// method the grid's double-click uses for editing.
			ToolbarButtonClick(e.Button);
		}
	}
}
