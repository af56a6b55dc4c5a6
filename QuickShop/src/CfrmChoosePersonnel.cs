/*
 * Modal picker for a personnel record that returns its PersonnelNo, or 0 when not confirmed.
 * Construction loads the rows and applies program settings that choose which filter and find field
 * start active. It then binds the grid, builds the reports menu and, in hand-terminal mode,
 * compacts the bottom panel. Typing in the name or surname box rewrites the filter to
 * begin-matches on both fields and reloads, so the list narrows as the user types. OnLoad can open
 * the filter or find dialog straight away. OK, double-click and Enter read PersonnelNo from the
 * grid's current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Windows.LayoutHandler;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmChoosePersonnel : CfrmBaseForm
	{
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		public int PersonnelNo;
		/// <summary>
		/// Field initializers run before the constructor body, so both infos exist by the time
		/// OnCreateForm and LoadRecords use them.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Personnels);
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.Personnels);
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
		private System.Windows.Forms.Label lblPersonnelNameSurname;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtSurname;
		private System.Windows.Forms.ToolBarButton btnSeparator;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ContextMenu cmReports;

		public CfrmChoosePersonnel()
		{
			InitializeComponent();
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtSurname = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblPersonnelNameSurname = new System.Windows.Forms.Label();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator = new System.Windows.Forms.ToolBarButton();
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
			this.pnlButtons.Controls.Add(this.txtSurname);
			this.pnlButtons.Controls.Add(this.txtName);
			this.pnlButtons.Controls.Add(this.lblPersonnelNameSurname);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 227);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(592, 40);
			this.pnlButtons.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(512, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "İ&ptal";
			this.ttToolTip.SetToolTip(this.btnCancel, "İptal");
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Location = new System.Drawing.Point(432, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&Tamam";
			this.ttToolTip.SetToolTip(this.btnOk, "Tamam");
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtSurname
			// 
			this.txtSurname.Location = new System.Drawing.Point(226, 8);
			this.txtSurname.Name = "txtSurname";
			this.txtSurname.Size = new System.Drawing.Size(90, 20);
			this.txtSurname.TabIndex = 1;
			this.ttToolTip.SetToolTip(this.txtSurname, "Personel Soyadı");
			this.txtSurname.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			this.txtSurname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(128, 8);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(90, 20);
			this.txtName.TabIndex = 0;
			this.ttToolTip.SetToolTip(this.txtName, "Personel Adı");
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
			// 
			// lblPersonnelNameSurname
			// 
			this.lblPersonnelNameSurname.Location = new System.Drawing.Point(8, 8);
			this.lblPersonnelNameSurname.Name = "lblPersonnelNameSurname";
			this.lblPersonnelNameSurname.Size = new System.Drawing.Size(115, 16);
			this.lblPersonnelNameSurname.TabIndex = 5;
			this.lblPersonnelNameSurname.Text = "Personel Adı / Soyadı";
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
			this.dgDataGrid.Size = new System.Drawing.Size(592, 199);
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
			// btnSeparator
			// 
			this.btnSeparator.Name = "btnSeparator";
			this.btnSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			this.pnlSplitter.Location = new System.Drawing.Point(0, 267);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(592, 4);
			this.pnlSplitter.TabIndex = 20;
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 271);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(592, 22);
			this.stbStatus.TabIndex = 3;
			// 
			// CfrmChoosePersonnel
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(592, 293);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 320);
			this.Name = "CfrmChoosePersonnel";
			this.Text = "Personel Seçimi";
			this.pnlButtons.ResumeLayout(false);
			this.pnlButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void SetLanguage()
		{	
			int i = 0;

			base.SetLanguage();
			// i is incremented after each use, so the caption takes entry 0 and the label takes
			// entry 1.
			CCommon.SetObjectText(this, CRegional.ChoosePersonnel[i++]);
			CCommon.SetObjectText(this.lblPersonnelNameSurname, CRegional.ChoosePersonnel[i++]);
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}
		
		public static int Show()
		{
			int PersonnelNo = 0;
			
			using(CfrmChoosePersonnel frmChoosePersonnel = new CfrmChoosePersonnel())
				if(frmChoosePersonnel.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK)
					PersonnelNo = frmChoosePersonnel.PersonnelNo;
					
			return PersonnelNo;
		}
						
		private void OnCreateForm()
		{
			SetLanguage();
			// This first load happens before the settings below change the active filter item, so
			// it uses FilterInfo's starting state.
			LoadRecords();
			
			// The setting names a search item; when the indexer returns null for that name, the
			// active items are left unchanged.
			if(FilterInfo.SearchItems[CCommon.ProgramSettings.ChoosePersonnelFilterField] != null)
			{
				FilterInfo.SearchItems.SetAllActiveExceptActive(false);
				FilterInfo.SearchItems[CCommon.ProgramSettings.ChoosePersonnelFilterField].Active = true;
			}

			if(FindInfo.SearchItems[CCommon.ProgramSettings.ChoosePersonnelFindField] != null)
			{
				FindInfo.SearchItems.SetAllActiveExceptActive(false);
				FindInfo.SearchItems[CCommon.ProgramSettings.ChoosePersonnelFindField].Active = true;
			}
												
			this.dgDataGrid.DataSource = Table;	
			CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.Personnels);	
			CCommon.PreparePartReportsMenu(this.cmReports.MenuItems, CPartInfos.Personnels, this.BindingContext, Table, new ToolBarButton[] {btnReports, btnSeparator});
			
			// With the 24-pixel button height, both buttons become 24x24 squares with one-letter
			// captions. Cancel sits 8 pixels from the panel's right edge and OK 8 pixels left of
			// it; on a 592-wide panel that puts cancel at 560 and OK at 528. The text boxes move
			// to 8 and 86.
			if(CCommon.HandTerminalMode)
			{
				lblPersonnelNameSurname.Visible	= false;
				txtName.Left					= 8;
				txtName.Width					= 70;
				txtSurname.Left					= txtName.Right + 8;
				txtSurname.Width				= 70;

				btnOk.Text						= "T";
				btnOk.Width						= btnOk.Height;
				btnCancel.Text					= "İ";
				btnCancel.Width					= btnCancel.Height;
				btnCancel.Left					= btnCancel.Parent.Width - (btnCancel.Width + 8);
				btnOk.Left						= btnCancel.Left - (btnOk.Width + 8);

				// Dropping the 600x320 minimum lets the form shrink to a small screen.
				MinimumSize						= new Size(0, 0);
			}
		}		
		
		/// <summary>
		/// Auto-search opens the filter dialog when the search type is Filter; for any other type
		/// it opens find. Either dialog works against the records already loaded by the
		/// constructor.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
			if(CCommon.ProgramSettings.ChoosePersonnelAutoSearch)
				if(CCommon.ProgramSettings.ChoosePersonnelSearchType == CSearchType.Filter)
					ToolbarButtonClick(btnFilter);
				else
					ToolbarButtonClick(btnFind);
		}
		
		public void LoadRecords()
		{
			// Unlike the payment picker, no fixed caller filter is joined; only FilterInfo's
			// criteria shape the query.
			CDataProcesses.FillDataTable(ref DataAdapter, ref Table, CTableInfos.Personnels, CfrmPersonnels.GetListQuery(FilterInfo.GetSearchCriteria()));	
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));															
			btnOk.Enabled		= Table.DefaultView.Count > 0;
		}
		
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Reads the PersonnelNo column of the row under the grid's currency manager for Table.
			PersonnelNo = (int)((DataRowView)this.BindingContext[Table].Current)["PersonnelNo"];

			DialogResult		= DialogResult.OK;
			Close();
		}	

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}	
		
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if(btnOk.Enabled)
				btnOk_Click(null, null);
		}			
		
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if(Button == btnFind)
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, null);
			else
			if(Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else
			if(Button == btnReports)
				cmReports.Show(this.tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
		}		
		
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		private void dgDataGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter is consumed and, when rows exist, confirms the current row like OK.
			if(e.KeyChar == '\r')
			{
				e.Handled = true;
				
				if(btnOk.Enabled)
					btnOk_Click(null, null);
			}		
		}

		/// <summary>
		/// Both text boxes share this handler and both fields are always set from their boxes'
		/// current text, so editing one keeps the other constraint. For example, name "A" with
		/// surname "Ka" filters on names beginning with A and surnames beginning with Ka. Every
		/// keystroke queries again through LoadRecords.
		/// </summary>
		private void txtName_TextChanged(object sender, System.EventArgs e)
		{
			FilterInfo.SearchItems.SetAllActiveExceptActive(false);

			FilterInfo.SearchItems["Name"].Active				= true;
			FilterInfo.SearchItems["Name"].CompareType			= CCompareType.Begin;
			FilterInfo.SearchItems["Name"].Value				= txtName.Text;

			FilterInfo.SearchItems["Surname"].Active			= true;
			FilterInfo.SearchItems["Surname"].CompareType		= CCompareType.Begin;
			FilterInfo.SearchItems["Surname"].Value				= txtSurname.Text;

			LoadRecords();
		}

		/// <summary>
		/// Arrow and page keys move focus to the grid so the user can go from typing to choosing a
		/// row; the key is not marked handled.
		/// </summary>
		private void txtName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Next)
				dgDataGrid.Focus();
		}
	}
}
