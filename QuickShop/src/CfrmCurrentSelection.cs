/*
 * Dialog for choosing current accounts: the left grid lists accounts read from the database under
 * the user's filter, and the right grid shows the caller's Table. Add and remove edit Table
 * directly through the form's BindingContext, which the caller supplies before the grids are
 * bound. A copy taken at construction is written back when the dialog closes with anything other
 * than OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using Framework.Utils;
using Framework.Data.Sql;
using Framework.Windows;
using Framework.Windows.DevExpress.Windows.DataGridSupport;
using Framework.Windows.LayoutHandler;
using Framework.Data;
using Framework.Exception;
using Framework.Exception.Windows;

namespace QuickShop
{
	public class CfrmCurrentSelection : CfrmBaseForm
	{
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnFind;
		private Framework.Windows.DataGrid.DataGridEx dgAutomaticReportSendDefinitionsDetail;
		private System.Windows.Forms.Panel pnlButtons1;
		private Framework.Windows.DataGrid.DataGridEx dgCurrents;
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnRemoveAll;
		private System.Windows.Forms.Button btnAddAll;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.StatusBar stbStatus;
		private System.Windows.Forms.Splitter splSplitter;
		private System.Windows.Forms.Panel pnlGrids;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.ComponentModel.IContainer components;

		#region Members

		/// <summary>
		/// Owned by the caller and edited in place; its rows need OrderNo, CurrentNo and
		/// CurrentName columns.
		/// </summary>
		private System.Data.DataTable Table;
		/// <summary>
		/// Snapshot used by RestoreTable; it is never edited.
		/// </summary>
		private System.Data.DataTable OriginalTable;
		private System.Data.OleDb.OleDbDataAdapter daCurrents;
		private System.Data.DataTable dtCurrents;
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Currents);
		/// <summary>
		/// Its criteria build the query in LoadRecords, so changing the filter changes which rows
		/// the left grid offers.
		/// </summary>
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Currents);
		#endregion

		public CfrmCurrentSelection(System.Windows.Forms.BindingContext BindingContext, System.Data.DataTable Table)
		{
			InitializeComponent();
			// Set before OnCreateForm binds the grids, so Position and Current in AddItems and
			// RemoveItems use currency managers from the caller's context.
			this.BindingContext = BindingContext;
			this.Table = Table;
			// Copied before any add or remove, so a cancel returns to exactly this state.
			this.OriginalTable = Table.Copy();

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
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.dgAutomaticReportSendDefinitionsDetail = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlButtons1 = new System.Windows.Forms.Panel();
			this.btnRemoveAll = new System.Windows.Forms.Button();
			this.btnAddAll = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.dgCurrents = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.pnlGrids = new System.Windows.Forms.Panel();
			this.splSplitter = new System.Windows.Forms.Splitter();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.dgAutomaticReportSendDefinitionsDetail)).BeginInit();
			this.pnlButtons1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgCurrents)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.pnlGrids.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnFind,
            this.btnFilter});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(600, 28);
			this.tlbToolbar.TabIndex = 9;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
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
			// dgAutomaticReportSendDefinitionsDetail
			// 
			this.dgAutomaticReportSendDefinitionsDetail.CaptionVisible = false;
			this.dgAutomaticReportSendDefinitionsDetail.DataMember = "";
			this.dgAutomaticReportSendDefinitionsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgAutomaticReportSendDefinitionsDetail.FlatMode = true;
			this.dgAutomaticReportSendDefinitionsDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgAutomaticReportSendDefinitionsDetail.LayoutHandler.DataGrid = ((System.Windows.Forms.DataGrid)(this.dgAutomaticReportSendDefinitionsDetail));
			this.dgAutomaticReportSendDefinitionsDetail.LayoutHandler.Form = this;
			this.dgAutomaticReportSendDefinitionsDetail.Location = new System.Drawing.Point(328, 0);
			this.dgAutomaticReportSendDefinitionsDetail.Name = "dgAutomaticReportSendDefinitionsDetail";
			this.dgAutomaticReportSendDefinitionsDetail.ReadOnly = true;
			this.dgAutomaticReportSendDefinitionsDetail.Size = new System.Drawing.Size(272, 231);
			this.dgAutomaticReportSendDefinitionsDetail.TabIndex = 18;
			this.dgAutomaticReportSendDefinitionsDetail.DoubleClick += new System.EventHandler(this.dgTargetCurrents_DoubleClick);
			// 
			// pnlButtons1
			// 
			this.pnlButtons1.Controls.Add(this.btnRemoveAll);
			this.pnlButtons1.Controls.Add(this.btnAddAll);
			this.pnlButtons1.Controls.Add(this.btnRemove);
			this.pnlButtons1.Controls.Add(this.btnAdd);
			this.pnlButtons1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlButtons1.Location = new System.Drawing.Point(280, 0);
			this.pnlButtons1.Name = "pnlButtons1";
			this.pnlButtons1.Size = new System.Drawing.Size(48, 231);
			this.pnlButtons1.TabIndex = 17;
			// 
			// btnRemoveAll
			// 
			this.btnRemoveAll.Location = new System.Drawing.Point(8, 128);
			this.btnRemoveAll.Name = "btnRemoveAll";
			this.btnRemoveAll.Size = new System.Drawing.Size(32, 32);
			this.btnRemoveAll.TabIndex = 3;
			this.btnRemoveAll.Text = "<<";
			this.ttToolTip.SetToolTip(this.btnRemoveAll, "Tümünü Çıkar");
			this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
			// 
			// btnAddAll
			// 
			this.btnAddAll.Location = new System.Drawing.Point(8, 8);
			this.btnAddAll.Name = "btnAddAll";
			this.btnAddAll.Size = new System.Drawing.Size(32, 32);
			this.btnAddAll.TabIndex = 0;
			this.btnAddAll.Text = ">>";
			this.ttToolTip.SetToolTip(this.btnAddAll, "Tümünü Ekle");
			this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(8, 88);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(32, 32);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "<";
			this.ttToolTip.SetToolTip(this.btnRemove, "Çıkar");
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(8, 48);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(32, 32);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = ">";
			this.ttToolTip.SetToolTip(this.btnAdd, "Ekle");
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// dgCurrents
			// 
			this.dgCurrents.CaptionVisible = false;
			this.dgCurrents.DataMember = "";
			this.dgCurrents.Dock = System.Windows.Forms.DockStyle.Left;
			this.dgCurrents.FlatMode = true;
			this.dgCurrents.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgCurrents.LayoutHandler.DataGrid = ((System.Windows.Forms.DataGrid)(this.dgCurrents));
			this.dgCurrents.LayoutHandler.Form = this;
			this.dgCurrents.Location = new System.Drawing.Point(0, 0);
			this.dgCurrents.Name = "dgCurrents";
			this.dgCurrents.ReadOnly = true;
			this.dgCurrents.Size = new System.Drawing.Size(272, 231);
			this.dgCurrents.TabIndex = 16;
			this.dgCurrents.DoubleClick += new System.EventHandler(this.dgSourceCurrents_DoubleClick);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 259);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(600, 40);
			this.pnlButtons.TabIndex = 93;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(520, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(440, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 303);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(600, 22);
			this.stbStatus.TabIndex = 95;
			// 
			// pnlGrids
			// 
			this.pnlGrids.Controls.Add(this.dgAutomaticReportSendDefinitionsDetail);
			this.pnlGrids.Controls.Add(this.pnlButtons1);
			this.pnlGrids.Controls.Add(this.splSplitter);
			this.pnlGrids.Controls.Add(this.dgCurrents);
			this.pnlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGrids.Location = new System.Drawing.Point(0, 28);
			this.pnlGrids.Name = "pnlGrids";
			this.pnlGrids.Size = new System.Drawing.Size(600, 231);
			this.pnlGrids.TabIndex = 96;
			// 
			// splSplitter
			// 
			this.splSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splSplitter.Location = new System.Drawing.Point(272, 0);
			this.splSplitter.Name = "splSplitter";
			this.splSplitter.Size = new System.Drawing.Size(8, 231);
			this.splSplitter.TabIndex = 93;
			this.splSplitter.TabStop = false;
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 299);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(600, 4);
			this.pnlSplitter.TabIndex = 97;
			// 
			// CfrmCurrentSelection
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(600, 325);
			this.Controls.Add(this.pnlGrids);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 300);
			this.Name = "CfrmCurrentSelection";
			this.Text = "Cari Hesap Seçimi";
			((System.ComponentModel.ISupportInitialize)(this.dgAutomaticReportSendDefinitionsDetail)).EndInit();
			this.pnlButtons1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgCurrents)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.pnlGrids.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			// Entries 0 and 1 of CommonButtons replace the designer texts after the base form's
			// texts are applied.
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			// Set language
			this.SetLanguage();

			// Must run before binding, because dtCurrents is filled only here.
			LoadRecords();

			dgCurrents.DataSource = dtCurrents;
			dgAutomaticReportSendDefinitionsDetail.DataSource = Table;

			CGrid.SetColumnProperties(dgCurrents, CTableInfos.Currents);
			CGrid.SetColumnProperties(dgAutomaticReportSendDefinitionsDetail, CTableInfos.AutomaticReportSendDefinitionsDetail);
		}

		public void LoadRecords()
		{
			// Adapter and table go by ref, so the first call can create them. The filter dialog
			// calls this method again to reload.
			CDataProcesses.FillDataTable(ref daCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(FilterInfo.GetSearchCriteria()));

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, dtCurrents));
		}

		private void AddItems(bool All)
		{
			try
			{
				for (int i = 0 ; i < dtCurrents.DefaultView.Count ; i++)
				{
					// The row under the cursor is taken even when nothing is highlighted, so a
					// plain double-click adds one account.
					if (dgCurrents.IsSelected(i) || All || this.BindingContext[dtCurrents].Position == i)
					{
						// An account already in Table, matched by CurrentNo, is skipped, so
						// repeated adds create no duplicates.
						if (CDataSearch.Search(Table, "CurrentNo", dtCurrents.DefaultView[i]["CurrentNo"]) == -1)
						{
							// Recomputed for each row, so when existing numbers are 1, 2 and 5,
							// two added rows get 6 and then 7.
							int OrderNo = CDataSearch.GetMaxValue(Table, "OrderNo") + 1;

							this.BindingContext[Table].AddNew();

							DataRow dr = (this.BindingContext[Table].Current as DataRowView).Row;

							dr["OrderNo"] = OrderNo;
							dr["CurrentNo"] = dtCurrents.DefaultView[i]["CurrentNo"];
							dr["CurrentName"] = dtCurrents.DefaultView[i]["CurrentName"];

							this.BindingContext[Table].EndCurrentEdit();
						}
					}
				}
			}
			catch (System.Exception Exc)
			{
				// RejectChanges rolls Table back to its last accepted state, which can also drop
				// rows added earlier in this dialog.
				this.BindingContext[Table].CancelCurrentEdit();
				Table.RejectChanges();
				CExceptionWindowsHelper.Show(Exc);
			}
		}

		private void RemoveItems(bool All)
		{
			try
			{
				// Selections are captured first, because each delete shifts the row indexes that
				// the grid reports.
				bool[] IsSelected = new bool[Table.DefaultView.Count];

				for (int i = Table.DefaultView.Count - 1 ; i >= 0 ; i--)
				{
					IsSelected[i] = dgAutomaticReportSendDefinitionsDetail.IsSelected(i) || All;
				}

				int CurrentRow = this.BindingContext[Table].Position;

				// Walking backwards keeps lower indexes valid. For example, with rows 1 and 3
				// marked, row 3 is deleted before row 1.
				for (int i = Table.DefaultView.Count - 1 ; i >= 0 ; i--)
				{
					// The current row is removed even if it is not highlighted.
					if (IsSelected[i] || i == CurrentRow)
					{
						Table.DefaultView.Delete(i);
					}
				}
			}
			catch (System.Exception Exc)
			{
				this.BindingContext[Table].CancelCurrentEdit();
				Table.RejectChanges();
				CExceptionWindowsHelper.Show(Exc);
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			AddItems(false);
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			RemoveItems(false);
		}

		protected override void OnClosed(System.EventArgs e)
		{
			// Every add and remove has already been applied to Table. On OK only the pending edit
			// is committed. Otherwise Table is restored to its state when the dialog opened.
			base.OnClosed(e);

			if (this.DialogResult == DialogResult.OK)
			{
				try
				{
					// Only the pending edit needs committing, because adds and removes are already
					// in Table.
					this.BindingContext[Table].EndCurrentEdit();
				}
				catch (System.Exception Exc)
				{
					this.BindingContext[Table].CancelCurrentEdit();
					Table.RejectChanges();
					CExceptionWindowsHelper.Show(Exc);
				}
			}
			else
			{
				this.BindingContext[Table].CancelCurrentEdit();
				RestoreTable();
			}
		}

		private void RestoreTable()
		{
			// Clear empties Table, and ImportRow copies each snapshot row with its values and row
			// state.
			Table.Clear();
			foreach (DataRow dr in OriginalTable.Rows)
			{
				Table.ImportRow(dr);
			}
		}

		private void dgSourceCurrents_DoubleClick(object sender, System.EventArgs e)
		{
			btnAdd_Click(null, null);
		}

		private void dgTargetCurrents_DoubleClick(object sender, System.EventArgs e)
		{
			btnRemove_Click(null, null);
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnFind)
			{
				// Find searches only the left grid's data.
				CfrmFind.ShowFind(this.BindingContext, FindInfo, dtCurrents, null);
			}
			else if (Button == btnFilter)
			{
				// Applying a filter reloads the left grid through this callback; Table is not
				// touched.
				CfrmFilter.ShowFilter(this.FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Setting the result before closing makes OnClosed commit rather than restore.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnAddAll_Click(object sender, System.EventArgs e)
		{
			AddItems(true);
		}

		private void btnRemoveAll_Click(object sender, System.EventArgs e)
		{
			RemoveItems(true);
		}
	}
}
