/*
 * Lists the periods of one branch in a read-only grid and manages them from a toolbar. LoadRecords
 * fills Table with the branch's rows plus any user filter, and new rows then get branch, active
 * flag and year-range defaults. New and Edit both position the shared BindingContext on a row and
 * open CfrmPeriodInfo with that same context, adapter and table, so the dialog saves or cancels
 * the row itself. Delete removes the current row and may also remove the period's database file.
 * Closing the form reloads the periods held by CCommon.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Framework;
using Framework.Exception.Windows;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.LayoutHandler;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;
using Framework.Data;

namespace QuickShop
{
	public class CfrmPeriods : CfrmBaseForm
	{
		private StatusBar stbStatus;
		private DataGridEx dgDataGrid;
		public ToolBar tlbToolbar;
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
		private ToolBarButton btnNew;

		private System.ComponentModel.IContainer components = null;
		private CFindInfo FindInfo			= new CFindInfo(CTableInfos.Periods);
		private CSearchInfo FilterInfo		= new CSearchInfo(CTableInfos.Periods);

		private int BranchNo;

		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private DataTable Table;

		/// <summary>
		/// BranchNo is stored before OnCreateForm because LoadRecords and the column defaults read
		/// it.
		/// </summary>
		public CfrmPeriods(int BranchNo)
		{
			InitializeComponent();

			this.BranchNo = BranchNo;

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

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			stbStatus = new System.Windows.Forms.StatusBar();
			dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			tlbToolbar = new System.Windows.Forms.ToolBar();
			btnEdit = new System.Windows.Forms.ToolBarButton();
			btnDelete = new System.Windows.Forms.ToolBarButton();
			btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			btnFind = new System.Windows.Forms.ToolBarButton();
			btnFilter = new System.Windows.Forms.ToolBarButton();
			btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			btnReports = new System.Windows.Forms.ToolBarButton();
			btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			btnClose = new System.Windows.Forms.ToolBarButton();
			ttToolTip = new System.Windows.Forms.ToolTip(components);
			cmReports = new System.Windows.Forms.ContextMenu();
			btnNew = new System.Windows.Forms.ToolBarButton();
			((System.ComponentModel.ISupportInitialize)(dgDataGrid)).BeginInit();
			SuspendLayout();
			// 
			// stbStatus
			// 
			stbStatus.Location = new System.Drawing.Point(0, 431);
			stbStatus.Name = "stbStatus";
			stbStatus.Size = new System.Drawing.Size(712, 22);
			stbStatus.TabIndex = 13;
			// 
			// dgDataGrid
			// 
			dgDataGrid.CaptionVisible = false;
			dgDataGrid.DataMember = "";
			dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			dgDataGrid.FlatMode = true;
			dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dgDataGrid.LayoutHandler.DataGrid = dgDataGrid;
			dgDataGrid.LayoutHandler.Form = this;
			dgDataGrid.Location = new System.Drawing.Point(0, 28);
			dgDataGrid.Name = "dgDataGrid";
			dgDataGrid.ReadOnly = true;
			dgDataGrid.Size = new System.Drawing.Size(712, 403);
			dgDataGrid.TabIndex = 14;
			dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// tlbToolbar
			// 
			tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            btnNew,
            btnEdit,
            btnDelete,
            btnSeparator1,
            btnFind,
            btnFilter,
            btnSeparator2,
            btnReports,
            btnSeparator3,
            btnRecordInfo,
            btnSeparator4,
            btnClose});
			tlbToolbar.DropDownArrows = true;
			tlbToolbar.Location = new System.Drawing.Point(0, 0);
			tlbToolbar.Name = "tlbToolbar";
			tlbToolbar.ShowToolTips = true;
			tlbToolbar.Size = new System.Drawing.Size(712, 28);
			tlbToolbar.TabIndex = 16;
			tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			tlbToolbar.Wrappable = false;
			tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			//
			// btnNew
			//
			btnNew.ImageIndex = 0;
			btnNew.Name = "btnNew";
			btnNew.Text = "Yeni";
			btnNew.ToolTipText = "Yeni";
			// 
			// btnEdit
			// 
			btnEdit.ImageIndex = 1;
			btnEdit.Name = "btnEdit";
			btnEdit.Text = "Değiştir";
			btnEdit.ToolTipText = "Değiştir";
			// 
			// btnDelete
			// 
			btnDelete.ImageIndex = 2;
			btnDelete.Name = "btnDelete";
			btnDelete.Text = "Sil";
			btnDelete.ToolTipText = "Sil";
			// 
			// btnSeparator1
			// 
			btnSeparator1.Name = "btnSeparator1";
			btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnFind
			// 
			btnFind.ImageIndex = 3;
			btnFind.Name = "btnFind";
			btnFind.Text = "Ara";
			btnFind.ToolTipText = "Ara";
			// 
			// btnFilter
			// 
			btnFilter.ImageIndex = 8;
			btnFilter.Name = "btnFilter";
			btnFilter.Text = "Filtre";
			btnFilter.ToolTipText = "Filtre";
			// 
			// btnSeparator2
			// 
			btnSeparator2.Name = "btnSeparator2";
			btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnReports
			// 
			btnReports.ImageIndex = 21;
			btnReports.Name = "btnReports";
			btnReports.Text = "Raporlar";
			btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator3
			// 
			btnSeparator3.Name = "btnSeparator3";
			btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			btnRecordInfo.ImageIndex = 14;
			btnRecordInfo.Name = "btnRecordInfo";
			btnRecordInfo.Text = "Kayıt Bilgisi";
			btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator4
			// 
			btnSeparator4.Name = "btnSeparator4";
			btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			btnClose.ImageIndex = 4;
			btnClose.Name = "btnClose";
			btnClose.Text = "Kapat";
			btnClose.ToolTipText = "Kapat";
			// 
			// CfrmPeriods
			// 
			ClientSize = new System.Drawing.Size(712, 453);
			Controls.Add(dgDataGrid);
			Controls.Add(tlbToolbar);
			Controls.Add(stbStatus);
			MinimizeBox = false;
			Name = "CfrmPeriods";
			Text = "Dönemler";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CfrmPeriods_FormClosed);
			((System.ComponentModel.ISupportInitialize)(dgDataGrid)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		public override void SetLanguage()
		{
			base.SetLanguage();
			int i = 0;
			CCommon.SetObjectText(this, CRegional.Periods[i++]);
		}

		/// <summary>
		/// Modal entry point; the using block disposes the form once the dialog returns.
		/// </summary>
		public static void Show(int BranchNo)
		{
			using (CfrmPeriods frmPeriods = new CfrmPeriods(BranchNo))
			{
				frmPeriods.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// Only the New button depends on administrator mode; the other buttons stay visible.
			btnNew.Visible = CCommon.AdministratorMode;

			// Must run before the defaults below: Table starts as null and gets its value through
			// the ref argument of FillDataTable.
			LoadRecords();

			Table.Columns["BranchNo"].DefaultValue	= BranchNo;
			Table.Columns["Active"].DefaultValue	= true;
			// For a current year Y, a new row defaults to the span from 1 January to 31 December
			// of Y.
			Table.Columns["StartDate"].DefaultValue	= new DateTime(DateTime.Today.Year, 1, 1);
			Table.Columns["EndDate"].DefaultValue	= new DateTime(DateTime.Today.Year, 12, 31);

			dgDataGrid.DataSource					= Table;

			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Periods);
					
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Periods, BindingContext, Table, new ToolBarButton[] {btnReports, btnSeparator2});
		}

		private void CfrmPeriods_FormClosed(object sender, FormClosedEventArgs e)
		{
			CCommon.LoadPeriods();
		}

		public void LoadRecords()
		{
			// The branch condition is always part of the filter, joined with whatever criteria
			// FilterInfo holds; CfrmFilter is given this method as its callback, so applying a
			// filter reloads through here.
			CDataProcesses.FillDataTable(CCommon.GetMainConnection(), null, ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Periods, GetQuery(CDataProcesses.JoinFilters("BranchNo = " + this.BranchNo.ToString(), FilterInfo.GetSearchCriteria())));
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		public bool ShowForm()
		{
			// Passing this form's BindingContext makes the dialog work on the grid's current row;
			// the dialog, not this method, saves or cancels it.
			using (CfrmPeriodInfo frmPeriodInfo = new CfrmPeriodInfo(BindingContext, DataAdapter, Table))
			{
				return frmPeriodInfo.ShowDialog(this) == DialogResult.OK;
			}
		}

		/// <summary>
		/// Example: GetQuery(3) builds the filter "BranchNo = 3" and hands it here, where
		/// GetWhereSQLSentence turns it into the WHERE part placed before the PeriodNo ordering.
		/// </summary>
		public static string GetQuery(string Filter)
		{
			return "SELECT * FROM Periods" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY PeriodNo";
		}

		public static string GetQuery(int BranchNo)
		{
			return GetQuery("BranchNo = " + BranchNo.ToString());
		}

		public static bool IsRecordUsed(int BranchNo)
		{
			return false;
		}

		public static int GetNewPeriodNo(int BranchNo)
		{
			// The next counter value is requested with the branch condition as its scope.
			return CCommon.GetNewCounterNumber(CCommon.GetMainConnection(), CCounterNumberType.Periods, "BranchNo = " + BranchNo.ToString());
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// The default is set before AddNew so the new row already carries its PeriodNo,
				// and BranchNo from OnCreateForm, when CfrmPeriodInfo reads them to build the
				// database file name.
				Table.Columns["PeriodNo"].DefaultValue = GetNewPeriodNo(BranchNo);

				BindingContext[Table].AddNew();

				ShowForm();
			}
			else if (Button == btnEdit)
			{
				// An empty view has no current row for the dialog to bind to, so Edit does nothing
				// then.
				if (Table.DefaultView.Count > 0)
				{
					ShowForm();
				}
			}
			else if (Button == btnDelete)
			{
				if (Table.DefaultView.Count > 0 && !IsRecordUsed((int)(BindingContext[Table].Current as DataRowView)["PeriodNo"]))
				{
					// The file name is worked out before DeleteRecord, since afterwards the row it
					// comes from is gone.
					string DatabaseFileName = CCommon.GetDatabaseFileName((int)Table.DefaultView[BindingContext[Table].Position]["BranchNo"], (int)Table.DefaultView[BindingContext[Table].Position]["PeriodNo"]);

					if (CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true))
					{
						// The file is only offered for deletion when the record delete reported
						// success and the file exists; a failed File.Delete is shown to the user
						// and leaves the record delete in place.
						if (File.Exists(DatabaseFileName))
						{
							if (MessageBox.Show(this, CRegional.Periods_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								try
								{
									File.Delete(DatabaseFileName);
								}
								catch (System.Exception Ex)
								{
									CExceptionWindowsHelper.Show(Ex);
								}
							}
						}
					}
				}
			}
			else if (Button == btnFind)
			{
				// ShowForm is passed as the find dialog's callback only while Edit is enabled.
				CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled? new CallbackWithoutParam(ShowForm) : null);
			}
			else if (Button == btnFilter)
			{
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			else if (Button == btnReports)
			{
				// The menu opens at the button's lower-left corner, just under it.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			else if (Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(BindingContext, Table);
			}
			else if (Button == btnClose)
			{
				Close();
			}
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click takes the same path as the Edit button and is ignored while that button
			// is disabled.
			if(btnEdit.Enabled)
			{
				ToolbarButtonClick(btnEdit);
			}
		}

		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
	}
}
