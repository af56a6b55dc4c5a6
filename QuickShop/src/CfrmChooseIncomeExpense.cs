/*
 * Shows a modal list of either income or expense items, chosen by the constructor's type, and
 * returns the number of the picked row. OnCreateForm uses the type to pick the caption, part and
 * table descriptions, then builds FindInfo and FilterInfo for that table before the first load.
 * Each load joins a fixed filter on the type to the user's criteria, so the list only holds rows
 * of that type. OK, Enter and double-click all lead to btnOk_Click, and the static Show returns
 * its number, or 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Framework;
using Framework.Compression;
using Framework.Data;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.DevExpress;

namespace QuickShop
{
	public class CfrmChooseIncomeExpense : CfrmBaseForm
	{
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnFind;

		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.StatusBar stbStatus;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.TextBox txtIncomeExpenseName;
		private System.Windows.Forms.Label lblIncomeExpenseName;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ContextMenu cmReports;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set once in the constructor before OnCreateForm, which branches on it; every later load
		/// filters by it.
		/// </summary>
		private CIncomeExpenseType IncomeExpenseType;
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable Table;
		private CPartInfo PartInfo;
		private CTableInfo TableInfo;

		/// <summary>
		/// Left null until OnCreateForm, since their table depends on the type; LoadRecords and the
		/// toolbar need them built first.
		/// </summary>
		private CFindInfo FindInfo;
		private CSearchInfo FilterInfo;

		public int IncomeExpenseNo;

		public CfrmChooseIncomeExpense(CIncomeExpenseType IncomeExpenseType)
		{
			InitializeComponent();
			// Replaces the name InitializeComponent gave the form, so an income form and an
			// expense form carry different names.
			Name = "CfrmChoose" + IncomeExpenseType.ToString();
			this.IncomeExpenseType = IncomeExpenseType;
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblIncomeExpenseName = new System.Windows.Forms.Label();
			this.txtIncomeExpenseName = new System.Windows.Forms.TextBox();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			//
			// pnlButtons
			//
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.lblIncomeExpenseName);
			this.pnlButtons.Controls.Add(this.txtIncomeExpenseName);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 307);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(592, 40);
			this.pnlButtons.TabIndex = 0;
			//
			// btnCancel
			//
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(512, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			// btnOk
			//
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnOk.Location = new System.Drawing.Point(432, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			//
			// lblIncomeExpenseName
			//
			this.lblIncomeExpenseName.Location = new System.Drawing.Point(8, 8);
			this.lblIncomeExpenseName.Name = "lblIncomeExpenseName";
			this.lblIncomeExpenseName.Size = new System.Drawing.Size(120, 16);
			this.lblIncomeExpenseName.TabIndex = 3;
			this.lblIncomeExpenseName.Text = "... Adı";
			//
			// txtIncomeExpenseName
			//
			this.txtIncomeExpenseName.Location = new System.Drawing.Point(136, 8);
			this.txtIncomeExpenseName.Name = "txtIncomeExpenseName";
			this.txtIncomeExpenseName.Size = new System.Drawing.Size(128, 20);
			this.txtIncomeExpenseName.TabIndex = 0;
			this.txtIncomeExpenseName.TextChanged += new System.EventHandler(this.txtIncomeExpenseName_TextChanged);
			this.txtIncomeExpenseName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIncomeExpenseName_KeyDown);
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
			this.dgDataGrid.Size = new System.Drawing.Size(592, 279);
			this.dgDataGrid.TabIndex = 1;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			this.dgDataGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgDataGrid_KeyPress);
			//
			// tlbToolbar
			//
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
							this.btnFind,
							this.btnFilter,
							this.btnSeparator2,
							this.btnReports});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(592, 28);
			this.tlbToolbar.TabIndex = 2;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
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
			// pnlSplitter
			//
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 347);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(592, 4);
			this.pnlSplitter.TabIndex = 20;
			//
			// stbStatus
			//
			this.stbStatus.Location = new System.Drawing.Point(0, 351);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(592, 22);
			this.stbStatus.TabIndex = 3;
			//
			// CfrmChooseIncomeExpense
			//
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(592, 373);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 400);
			this.Name = "CfrmChooseIncomeExpense";
			this.Text = "... Seçimi";
			this.pnlButtons.ResumeLayout(false);
			this.pnlButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region Language

		/// <summary>
		/// Formun diline göre form elemanlarýnýn yazýlarýný deðiþtirir.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			// Form
			CCommon.SetObjectText(this, CRegional.ChooseIncomeExpense[i]); i++;

			// Label
			CCommon.SetObjectText(lblIncomeExpenseName, CRegional.ChooseIncomeExpense[i]); i++;
			// Button
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		#endregion

		#region Static

		/// <summary>
		/// Formu gösterir.
		/// </summary>
		/// <returns>Formun sonucu Tamam ise iþlemdeki kiþinin IncomeExpenseNo deðeri diðer durumlarda 0 deðeri döndürülür.</returns>
		public static int Show(CIncomeExpenseType IncomeExpenseType)
		{
			int IncomeExpenseNo = 0;

			using (CfrmChooseIncomeExpense fWork = new CfrmChooseIncomeExpense(IncomeExpenseType))
			{
				// Any result other than OK leaves 0, and the number is copied before the using
				// block disposes the form.
				if (fWork.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK)
				{
					IncomeExpenseNo = fWork.IncomeExpenseNo;
				}
			}
			return IncomeExpenseNo;
		}

		#endregion

		private void OnCreateForm()
		{
			SetLanguage();

			// Any type other than Income falls to the expense branch, and the caption and label
			// set here override what SetLanguage just wrote.
			if (IncomeExpenseType == CIncomeExpenseType.Income)
			{
				Text = "Gelir Seçimi";
				lblIncomeExpenseName.Text = CRegional.ChooseIncomeExpense_Messages[0][CCommon.LanguageIndex];
				PartInfo = CPartInfos.Incomes;
				TableInfo = CTableInfos.Incomes;
			}
			else
			{
				Text = "Gider Seçimi";
				lblIncomeExpenseName.Text = CRegional.ChooseIncomeExpense_Messages[1][CCommon.LanguageIndex];
				PartInfo = CPartInfos.Expenses;
				TableInfo = CTableInfos.Expenses;
			}
			// Built only now that TableInfo is known, and before LoadRecords, which reads
			// FilterInfo.
			FindInfo = new CFindInfo(TableInfo);
			FilterInfo = new CSearchInfo(TableInfo);

			LoadRecords();
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, TableInfo);
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, PartInfo, BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });
		}

		#region Data

		public void LoadRecords()
		{
			// The type filter is always joined with the user's criteria: for a type whose byte
			// value is 1 the first part reads IncomeExpenseType = 1, so even with every search
			// item off the rows stay limited to this type.
			CDataProcesses.FillDataTable(
				ref DataAdapter, ref CommandBuilder, ref Table, TableInfo,
				CfrmIncomesExpenses.GetQuery(
					CDataProcesses.JoinFilters(
						"IncomeExpenseType = " + ((byte)IncomeExpenseType).ToString(),
						FilterInfo.GetSearchCriteria())));

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));

			// OK is enabled only when the filtered view has rows, and the double-click and Enter
			// handlers check this flag before calling btnOk_Click.
			btnOk.Enabled = (Table.DefaultView.Count > 0);
		}

		#endregion

		#region Actions

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Reads IncomeExpenseNo from the grid's current row through the shared BindingContext.
			IncomeExpenseNo = (int)((DataRowView)BindingContext[Table].Current)["IncomeExpenseNo"];
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion

		#region EventHandlers

		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			if (btnOk.Enabled)
			{
				btnOk_Click(null, null);
			}
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnFind)
			{
				CfrmFind.ShowFind(BindingContext, FindInfo, Table, null);
			}
			else if (Button == btnFilter)
			{
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			else if (Button == btnReports)
			{
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
		}

		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		private void dgDataGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (Char)Keys.Enter)
			{
				// Enter is marked handled in the grid, and the row is accepted only when there are
				// rows to accept.
				e.Handled = true;
				if (btnOk.Enabled)
				{
					btnOk_Click(null, null);
				}
			}
		}

		private void txtIncomeExpenseName_TextChanged(object sender, EventArgs e)
		{
			// Every search item is switched off first, so typing a name replaces any criteria set
			// in the filter dialog with a single starts-with search on the name.
			FilterInfo.SearchItems.SetAllActive(false);

			FilterInfo.SearchItems["IncomeExpenseName"].Active = true;
			FilterInfo.SearchItems["IncomeExpenseName"].CompareType = CCompareType.Begin;
			FilterInfo.SearchItems["IncomeExpenseName"].Value = txtIncomeExpenseName.Text;

			LoadRecords();
		}

		private void txtIncomeExpenseName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
			{
				// Arrow and page keys move focus to the grid, so the user can go from typing
				// straight to the list.
				dgDataGrid.Focus();
			}
		}

		#endregion

	}
}
