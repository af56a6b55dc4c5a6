/*
 * Lists branch records from the main connection in a read-only grid and drives new, edit, delete,
 * periods, reports, find and filter from the toolbar. Deleting first checks through IsRecordUsed
 * that the branch is not number 0 and that no period refers to it. After the record is deleted,
 * the user may also remove the branch's database file. A reports popup menu is built for the
 * current row. Every close ends with CCommon.LoadBranches.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Net.Mail;
using System.ComponentModel;
using System.Windows.Forms;

using Framework.Data;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmBranches : CfrmBaseForm
	{
		StatusBar stbStatus;
		DataGridEx dgDataGrid;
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
		ToolBarButton btnReports;
		ToolBarButton btnSeparator4;
		ContextMenu cmReports;
		ToolBarButton btnPeriods;
		ToolBarButton btnSeparator5;
		private IContainer components;
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable Table;
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Branches);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Branches);

		public CfrmBranches()
		{
			InitializeComponent();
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
			this.btnPeriods = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator5 = new System.Windows.Forms.ToolBarButton();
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
						this.btnPeriods,
						this.btnSeparator4,
						this.btnRecordInfo,
						this.btnSeparator5,
						this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(712, 28);
			this.tlbToolbar.TabIndex = 16;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnNew
			// 
			this.btnNew.ImageIndex = 0;
			this.btnNew.Name = "btnNew";
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
			// 
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			// 
			// btnDelete
			// 
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "Sil";
			this.btnDelete.ToolTipText = "Sil";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Name = "btnSeparator1";
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnFind
			// 
			this.btnFind.ImageIndex = 3;
			this.btnFind.Name = "btnFind";
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			// 
			// btnFilter
			// 
			this.btnFilter.ImageIndex = 8;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Text = "Filtre";
			this.btnFilter.ToolTipText = "Filtre";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Name = "btnSeparator2";
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Name = "btnReports";
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Name = "btnSeparator3";
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Name = "btnRecordInfo";
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Name = "btnSeparator4";
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Name = "btnClose";
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// btnPeriods
			// 
			this.btnPeriods.ImageIndex = 5;
			this.btnPeriods.Name = "btnPeriods";
			this.btnPeriods.Text = "Dönemler";
			this.btnPeriods.ToolTipText = "Dönemler";
			// 
			// btnSeparator5
			// 
			this.btnSeparator5.Name = "btnSeparator5";
			this.btnSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// CfrmBranches
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmBranches";
			this.Text = "Şubeler / Firmalar";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Set Language
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			CCommon.SetObjectText(this, CRegional.Branches[i++]);
		}
		#endregion

		#region Show
		public static void Show()
		{
			using (CfrmBranches frmForm = new CfrmBranches())
				frmForm.ShowDialog(CWindowsHelper.MainForm);
		}
		#endregion

		#region OnCreateForm
		private void OnCreateForm()
		{
			SetLanguage();
			LoadRecords();

			// Set after LoadRecords, since Table exists only from then on, so new branches start
			// out active.
			Table.Columns["Active"].DefaultValue = true;
	
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Branches);

			// Report menu items are built for the Branches part and work on the current row of
			// Table; the reports button and a separator are passed along with them.
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Branches, this.BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });
		}
		#endregion

		#region OnClosed
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			// Runs after the base close handling on every close, however the form was closed, so
			// the branch data is loaded again after edits here.
			CCommon.LoadBranches();
		}
		#endregion

		#region LoadRecords
		public void LoadRecords()
		{
			// Loads from the main connection with a null transaction, and GetQuery adds the filter
			// and orders the rows by BranchNo.
			CDataProcesses.FillDataTable(CCommon.GetMainConnection(), null, ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Branches, GetQuery(FilterInfo.GetSearchCriteria()));
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}
		#endregion

		#region ShowForm
		public bool ShowForm()
		{
			using (CfrmBranchInfo frmForm = new CfrmBranchInfo(this.BindingContext, DataAdapter, Table))
			{
				return (frmForm.ShowDialog(this) == DialogResult.OK);
			}
		}
		#endregion

		#region GetQuery
		public static string GetQuery(string Filter)
		{
			return "SELECT * FROM Branches" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY BranchNo";
		}
		#endregion

		#region IsRecordUsed
		public static bool IsRecordUsed(int BranchNo)
		{
			// Branch 0 can never be deleted: a warning is shown and true is returned, which blocks
			// the delete.
			if (BranchNo == 0)
			{
				MessageBox.Show(CWindowsHelper.MainForm, CRegional.Branches_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return true;
			}

			// A branch counts as used when any period row has its BranchNo.
			if (CDataSearch.Search(CCommon.GetMainConnection(), (OleDbTransaction)null, CTableInfos.Periods, CTableInfos.Periods["BranchNo"], BranchNo) > 0)
			{
				MessageBox.Show(CWindowsHelper.MainForm, CRegional.Branches_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return true;
			}

			return false;
		}
		#endregion

		#region GetNewBranchNo
		public static int GetNewBranchNo()
		{
			// New branch numbers come from the Branches counter on the main connection.
			return CCommon.GetNewCounterNumber(CCommon.GetMainConnection(), CCounterNumberType.Branches);
		}
		#endregion

		#region ToolbarButtonClick
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// The default is set before AddNew so the added row takes the new number.
				Table.Columns["BranchNo"].DefaultValue = GetNewBranchNo();
				this.BindingContext[Table].AddNew();
				ShowForm();
			}
			else if (Button == btnEdit)
			{
				if (Table.DefaultView.Count > 0)
				{
					ShowForm();
				}
			}
			else if (Button == btnDelete)
			{
				// The && stops IsRecordUsed from running when the view is empty and there is no
				// current row.
				if ((Table.DefaultView.Count > 0) && !IsRecordUsed((int)(this.BindingContext[Table].Current as DataRowView)["BranchNo"]))
				{
					// The number and database file name are read before the delete, because the
					// row is gone afterwards.
					int BranchNo = (int)Table.DefaultView[this.BindingContext[Table].Position]["BranchNo"];
					string DatabaseFileName = CCommon.GetDatabaseFileName(BranchNo, 0);

					// The file is removed only if the record delete reports success, the file
					// exists and the user answers Yes; a failed file delete is shown to the user
					// and not rethrown.
					if (CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true))
					{
						if (File.Exists(DatabaseFileName))
						{
							if (MessageBox.Show(this, CRegional.Branches_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								try
								{
									File.Delete(DatabaseFileName);
								}
								catch (Exception Exception)
								{
									Framework.Exception.Windows.CExceptionWindowsHelper.Show(Exception);
								}
							}
						}
					}
				}
			}
			else if (Button == btnPeriods)
			{
				if (Table.DefaultView.Count > 0)
				{
					// Opens the periods of the branch in the current row.
					CfrmPeriods.Show((int)(this.BindingContext[Table].Current as DataRowView)["BranchNo"]);
				}
			}
			else if (Button == btnFind)
			{
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, (btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null));
			}
			else if (Button == btnFilter)
			{
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			else if (Button == btnReports)
			{
				// The reports menu pops up under the button, at its bottom-left corner in toolbar
				// coordinates.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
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
