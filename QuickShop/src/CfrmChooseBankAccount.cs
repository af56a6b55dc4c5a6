/*
 * Shows a modal list of bank accounts and returns the number of the row the user picks. The
 * constructor builds the controls, sets the language texts, loads rows into Table and binds the
 * grid to it. Typing in either text box rewrites FilterInfo and reloads, and the filter dialog
 * reloads through the same LoadRecords. OK, Enter in the grid and double-click all lead to
 * btnOk_Click, which reads the key of the grid's current row, and the static Show hands that
 * number back, or 0.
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
	public class CfrmChooseBankAccount : CfrmBaseForm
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
		private System.Windows.Forms.TextBox txtAccountName;
		private System.Windows.Forms.Label lblAccountName;
		private System.Windows.Forms.ToolBarButton btnSeparator;
		private System.Windows.Forms.TextBox txtSpecialCode;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ContextMenu cmReports;

		private System.ComponentModel.IContainer components;

		private OleDbDataAdapter DataAdapter;
		private DataTable Table;

		/// <summary>
		/// FindInfo drives the find dialog over the rows already loaded, while FilterInfo supplies
		/// the criteria of the load query itself, so only filtering changes which rows are read.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.BankAccounts);
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.BankAccounts);

		/// <summary>
		/// Set only by btnOk_Click and read by Show after the dialog closes with OK.
		/// </summary>
		public int BankAccountNo;

		public CfrmChooseBankAccount()
		{
			InitializeComponent();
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
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.lblAccountName = new System.Windows.Forms.Label();
			this.txtAccountName = new System.Windows.Forms.TextBox();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnSeparator = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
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
			this.pnlButtons.Controls.Add(this.txtSpecialCode);
			this.pnlButtons.Controls.Add(this.lblAccountName);
			this.pnlButtons.Controls.Add(this.txtAccountName);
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
			// txtSpecialCode
			//
			this.txtSpecialCode.Location = new System.Drawing.Point(296, 8);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(96, 20);
			this.txtSpecialCode.TabIndex = 1;
			this.txtSpecialCode.TextChanged += new System.EventHandler(this.txtAccountName_TextChanged);
			this.txtSpecialCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccountName_KeyDown);
			//
			// lblAccountName
			//
			this.lblAccountName.Location = new System.Drawing.Point(8, 8);
			this.lblAccountName.Name = "lblAccountName";
			this.lblAccountName.Size = new System.Drawing.Size(144, 16);
			this.lblAccountName.TabIndex = 3;
			this.lblAccountName.Text = "Hesap Adı / Özel Kodu";
			//
			// txtAccountName
			//
			this.txtAccountName.Location = new System.Drawing.Point(160, 8);
			this.txtAccountName.Name = "txtAccountName";
			this.txtAccountName.Size = new System.Drawing.Size(128, 20);
			this.txtAccountName.TabIndex = 0;
			this.txtAccountName.TextChanged += new System.EventHandler(this.txtAccountName_TextChanged);
			this.txtAccountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccountName_KeyDown);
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
							this.btnSeparator,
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
			// btnSeparator
			//
			this.btnSeparator.Name = "btnSeparator";
			this.btnSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			// CfrmChooseBankAccount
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
			this.Name = "CfrmChooseBankAccount";
			this.Text = "Banka Hesabı Seçimi";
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

			// Index into the regional text list: entry 0 is the form caption and entry 1 the
			// label.
			int i = 0;

			// Form
			CCommon.SetObjectText(this, CRegional.ChooseBankAccount[i]); i++;

			// Label
			CCommon.SetObjectText(lblAccountName, CRegional.ChooseBankAccount[i]); i++;
			// Button
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		#endregion

		#region Static

		/// <summary>
		/// Formu gösterir.
		/// </summary>
		/// <returns>Formun sonucu Tamam ise iþlemdeki kiþinin BankAccountNo deðeri diðer durumlarda 0 deðeri döndürülür.</returns>
		public static int Show()
		{
			int BankAccountNo = 0;

			// The number is copied out before the using block disposes the form, and any result
			// other than OK leaves 0.
			using (CfrmChooseBankAccount fWork = new CfrmChooseBankAccount())
			{
				if (fWork.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK)
				{
					BankAccountNo = fWork.BankAccountNo;
				}
			}
			return BankAccountNo;
		}

		#endregion

		private void OnCreateForm()
		{
			SetLanguage();

			// Must come before binding: Table starts null and is assigned through the ref
			// parameter of the load, so binding first would give the grid a null source.
			LoadRecords();
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.BankAccounts);
			// The report menu gets the same Table and BindingContext that the grid uses.
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.BankAccounts, BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator });
		}

		#region Data

		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(
				ref DataAdapter, ref Table, CTableInfos.BankAccounts, CfrmBankAccounts.GetQuery(FilterInfo.GetSearchCriteria()));

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));

			// OK is enabled only when the filtered view has rows, and the double-click and Enter
			// handlers check this flag, so btnOk_Click does not read a current row from an empty
			// list.
			btnOk.Enabled = (Table.DefaultView.Count > 0);
		}

		#endregion

		#region Actions

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Current is the grid's selected row through the shared BindingContext, read as a
			// DataRowView and cast to int from its BankAccountNo column.
			BankAccountNo = (int)((DataRowView)BindingContext[Table].Current)["BankAccountNo"];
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
				e.Handled = true;
				if (btnOk.Enabled)
				{
					btnOk_Click(null, null);
				}
			}
		}

		private void txtAccountName_TextChanged(object sender, EventArgs e)
		{
			// Both text boxes feed this handler: all search items are first switched off through
			// SetAllActiveExceptActive(false), then name and special code are set as starts-with
			// searches from the two boxes, so editing either box rebuilds the criteria from both
			// before reloading.
			FilterInfo.SearchItems.SetAllActiveExceptActive(false);

			FilterInfo.SearchItems["AccountName"].Active = true;
			FilterInfo.SearchItems["AccountName"].CompareType = CCompareType.Begin;
			FilterInfo.SearchItems["AccountName"].Value = txtAccountName.Text;

			FilterInfo.SearchItems["SpecialCode"].Active = true;
			FilterInfo.SearchItems["SpecialCode"].CompareType = CCompareType.Begin;
			FilterInfo.SearchItems["SpecialCode"].Value = txtSpecialCode.Text;

			LoadRecords();
		}

		private void txtAccountName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
			{
				dgDataGrid.Focus();
			}
		}

		#endregion

	}
}
