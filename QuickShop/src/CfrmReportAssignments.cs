/*
 * A modal form listing the ReportAssignments rows for one part, loaded from the reports connection
 * through an OleDb adapter and command builder into a DataTable bound to a read-only grid. Toolbar
 * buttons add, edit, delete and reorder rows by SeqNo, or close the form. Add and edit open
 * CfrmReportAssignmentInfo with the same BindingContext, adapter and table, so that dialog works
 * on the current row of this grid. A double-click on the grid goes through the same dispatcher as
 * the toolbar.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Windows.LayoutHandler;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmReportAssignments : CfrmBaseForm
	{
		DataGridEx dgDataGrid;
		StatusBar stbStatus;
		public ToolBar tlbToolbar;
		public ToolBarButton btnNew;
		public ToolBarButton btnEdit;
		public ToolBarButton btnDelete;
		ToolBarButton btnSeparator1;
		ToolBarButton btnSeparator2;
		public ToolBarButton btnClose;
		ToolTip ttToolTip;
		ToolBarButton btnUp;
		ToolBarButton btnDown;
		private System.ComponentModel.IContainer components;
		private CPartInfo PartInfo;
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable Table;

		public CfrmReportAssignments(CPartInfo PartInfo)
		{
			InitializeComponent();
			this.PartInfo = PartInfo;
			OnCreateForm();
		}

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

		#region InitializeComponent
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
			this.btnUp = new System.Windows.Forms.ToolBarButton();
			this.btnDown = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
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
			this.dgDataGrid.LayoutHandler.DataGrid  = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form      = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(592, 323);
			this.dgDataGrid.TabIndex = 17;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 351);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(592, 22);
			this.stbStatus.TabIndex = 16;
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnNew,
																						  this.btnEdit,
																						  this.btnDelete,
																						  this.btnSeparator1,
																						  this.btnUp,
																						  this.btnDown,
																						  this.btnSeparator2,
																						  this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(592, 28);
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
			// btnUp
			// 
			this.btnUp.ImageIndex = 22;
			this.btnUp.Text = "Yukarı";
			this.btnUp.ToolTipText = "Yukarı";
			// 
			// btnDown
			// 
			this.btnDown.ImageIndex = 23;
			this.btnDown.Text = "Aşağı";
			this.btnDown.ToolTipText = "Aşağı";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// CfrmReportAssignments
			// 
			this.ClientSize = new System.Drawing.Size(592, 373);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmReportAssignments";
			this.Text = "Rapor Atamaları";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The form is disposed once the modal session ends.
		/// </summary>
		public static void Show(CPartInfo PartInfo)
		{
			using (CfrmReportAssignments frmReportAssignments = new CfrmReportAssignments(PartInfo))
			{
				frmReportAssignments.ShowDialog(Framework.Windows.CWindowsHelper.MainForm);
			}
		}

		private void OnCreateForm()
		{
			// Loading must come first because the table field is only set through FillDataTable.
			// PartName then defaults to this part so added rows belong to it, and binding and
			// column setup follow.
			LoadRecords();
			Table.Columns["PartName"].DefaultValue = PartInfo.PartName;
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.ReportAssignments);
		}
		
		public void LoadRecords()
		{
			// Adapter, command builder and table are passed by ref so the call can set them. The
			// query limits rows to this part.
			CDataProcesses.FillDataTable(CCommon.cnReports, null, ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.ReportAssignments, GetQuery(PartInfo));
		}

		public bool ShowForm()
		{
			using (CfrmReportAssignmentInfo frmReportAssignmentInfo = new CfrmReportAssignmentInfo(this.BindingContext, DataAdapter, Table))
			{
				return (frmReportAssignmentInfo.ShowDialog(this) == DialogResult.OK);
			}
		}

		#region GetQuery
		/// <summary>
		/// Each assignment is joined to rbItem where ItemId equals ReportNo, adding the report
		/// names in several languages and FolderId. A left outer join keeps assignments whose
		/// report has no rbItem row (their name columns are null); an inner join drops them. Rows
		/// are sorted by SeqNo.
		/// </summary>
		public static string GetQuery(string Filter, bool InnerJoin)
		{
			return "SELECT ReportAssignments.*, rbItem.ItemName AS ReportName, rbItem.ItemNameEnglish AS ReportNameEnglish, rbItem.ItemNameGerman AS ReportNameGerman, rbItem.ItemNameRussian AS ReportNameRussian, rbItem.FolderId FROM ReportAssignments " + (InnerJoin ? "INNER JOIN" : "LEFT OUTER JOIN") + " rbItem ON rbItem.ItemId = ReportAssignments.ReportNo" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY SeqNo";
		}
		
		public static string GetQuery(string Filter)
		{
			return GetQuery(Filter, false);
		}

		public static string GetQuery(CPartInfo PartInfo, bool InnerJoin)
		{
			// The part name goes through GetSqlValue as a string before being compared with the
			// PartName column.
			return GetQuery("PartName" + " = " + CDataProcesses.GetSqlValue(PartInfo.PartName, typeof(string)), InnerJoin);
		}

		public static string GetQuery(CPartInfo PartInfo)
		{
			return GetQuery(PartInfo, false);
		}
		#endregion

		#region ToolbarButtonClick
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew) 
			{
				// A new row gets SeqNo one above the current maximum (7 gives 8), so it sorts
				// last. It is added through the BindingContext, making it the current row that
				// ShowForm then edits.
				Table.Columns["SeqNo"].DefaultValue = CDataSearch.GetMaxValue(Table, "SeqNo") + 1;
				BindingContext[Table].AddNew();
				ShowForm();
			}
			else if (Button == btnEdit)
			{
				// Edit and delete do nothing when the view is empty.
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
			else if (Button == btnUp)
			{
				// MoveRow's flag is false for up and true for down, and SeqNo is the column it
				// reorders by.
				CCommon.MoveRow(this.BindingContext, DataAdapter, Table.DefaultView, false, new string[] {"SeqNo"}); 
			}
			else if (Button == btnDown)
			{
				CCommon.MoveRow(this.BindingContext, DataAdapter, Table.DefaultView, true, new string[] {"SeqNo"}); 
			}
			else if (Button == btnClose)
			{
				this.Close();
			}
		}
		#endregion

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click edits only while the edit button is enabled, so it follows the same
			// rule as the toolbar.
			if (btnEdit.Enabled)
			{
				this.ToolbarButtonClick(btnEdit);
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
	}
}
