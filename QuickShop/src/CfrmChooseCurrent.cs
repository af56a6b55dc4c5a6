/*
 * Two modal pickers: one lets the user choose a current account and returns its CurrentNo, the
 * other returns a whole installment row. Each constructor stores its arguments and then runs
 * OnCreateForm, which loads rows through LoadRecords and binds the grid to the resulting Table.
 * LoadRecords joins the user's filter criteria with the fixed Filter string, refills Table through
 * the OleDb adapter, and enables OK only when rows are visible. OK reads the current row of Table
 * from the form's BindingContext. The static Show methods create the dialog, show it modally over
 * the main form and return the stored result once it closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Framework;
using Framework.Misc;
using Framework.Windows;

namespace QuickShop
{
	public class CfrmChooseCurrent : CfrmBaseForm
	{
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.Button btnCancel;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;

		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.StatusBar stbStatus;
		private System.Windows.Forms.ToolTip ttToolTip;

		private System.ComponentModel.IContainer components = null;

		CFindInfo FindInfo = new CFindInfo(CTableInfos.Currents);
		CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.Currents);

		private string Filter = "";

		/// <summary>
		/// Filter must be stored before OnCreateForm runs, because LoadRecords joins it into every
		/// query.
		/// </summary>
		public CfrmChooseCurrent(string Filter)
		{
			InitializeComponent();
			this.Filter = Filter;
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
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.lblCurrentName = new System.Windows.Forms.Label();
			this.txtCurrentName = new System.Windows.Forms.TextBox();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator = new System.Windows.Forms.ToolBarButton();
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
			this.pnlButtons.Controls.Add(this.txtSpecialCode);
			this.pnlButtons.Controls.Add(this.lblCurrentName);
			this.pnlButtons.Controls.Add(this.txtCurrentName);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 307);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(592, 40);
			this.pnlButtons.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(432, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtSpecialCode
			// 
			this.txtSpecialCode.Location = new System.Drawing.Point(258, 8);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(90, 20);
			this.txtSpecialCode.TabIndex = 1;
			this.txtSpecialCode.TextChanged += new System.EventHandler(this.txtCurrentName_TextChanged);
			this.txtSpecialCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrentName_KeyDown);
			// 
			// lblCurrentName
			// 
			this.lblCurrentName.Location = new System.Drawing.Point(8, 8);
			this.lblCurrentName.Name = "lblCurrentName";
			this.lblCurrentName.Size = new System.Drawing.Size(144, 16);
			this.lblCurrentName.TabIndex = 3;
			this.lblCurrentName.Text = "Cari Hesap Adı / Özel Kodu";
			// 
			// txtCurrentName
			// 
			this.txtCurrentName.Location = new System.Drawing.Point(160, 8);
			this.txtCurrentName.Name = "txtCurrentName";
			this.txtCurrentName.Size = new System.Drawing.Size(90, 20);
			this.txtCurrentName.TabIndex = 0;
			this.txtCurrentName.TextChanged += new System.EventHandler(this.txtCurrentName_TextChanged);
			this.txtCurrentName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrentName_KeyDown);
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
            this.btnNew,
            this.btnSeparator,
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
			// btnNew
			// 
			this.btnNew.ImageIndex = 0;
			this.btnNew.Name = "btnNew";
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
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
			// CfrmChooseCurrent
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
			this.Name = "CfrmChooseCurrent";
			this.Text = "Cari Hesap Seçimi";
			this.pnlButtons.ResumeLayout(false);
			this.pnlButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			int Index=0;

			CCommon.SetObjectText(this,CRegional.ChooseCurrent[Index++]);
			CCommon.SetObjectText(lblCurrentName,CRegional.ChooseCurrent[Index++]);
			
			CCommon.SetObjectText(btnOk,CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel,CRegional.CommonButtons[1]);
		}
		
		/// <summary>
		/// Returns 0 unless the dialog closes with OK, because CurrentNo starts at 0 and only
		/// btnOk_Click sets it.
		/// </summary>
		public static int Show(string Filter)
		{
			int Result=0;			
			using(CfrmChooseCurrent frmChooseCurrent=new CfrmChooseCurrent(Filter))
			{
				if(frmChooseCurrent.ShowDialog(CWindowsHelper.MainForm)==DialogResult.OK)
					Result=frmChooseCurrent.CurrentNo;
			}
			return Result;
		}

		/// <summary>
		/// Sell builds "(Currents.CurrentType = 0 OR Currents.CurrentType = 2)" and Buy builds the
		/// same with 1. Any other screen type leaves Filter empty, so the closing part is skipped
		/// and all records load.
		/// </summary>
		public static int Show(CQuickScreenType ScreenType)
		{
			string Filter="";
			switch(ScreenType)
			{
				case CQuickScreenType.Sell:
					Filter="(Currents.CurrentType = 0";
					break;
				case CQuickScreenType.Buy:
					Filter="(Currents.CurrentType = 1";
					break;
			}
			if (!string.IsNullOrEmpty(Filter))
				Filter += " OR Currents.CurrentType = 2)";

			return Show(Filter);
		}
		
		public static int Show()
		{
			return Show("");
		}

		/// <summary>
		/// The steps run in this order: labels first, then records, which create Table, then
		/// PrepareTable, search settings, grid binding and reports, all of which use Table.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();
			LoadRecords();
			CfrmCurrents.PrepareTable(Table);
			
			CCommon.LoadCurrencies(ref dtCurrencies,true);
			CDataProcesses.FillDataTable(ref DataAdapter,ref dtPersonnels,CTableInfos.Personnels,CfrmPersonnels.GetQuery(""),true);
			// When the configured field name matches a search item,
			// SetAllActiveExceptActive(false) runs and that item is marked active. A name with no
			// match leaves the items as they were.
			if (FilterInfo.SearchItems[CCommon.ProgramSettings.ChooseCurrentFilterField]!=null)
			{
				FilterInfo.SearchItems.SetAllActiveExceptActive(false);
				FilterInfo.SearchItems[CCommon.ProgramSettings.ChooseCurrentFilterField].Active=true;
			}
			if (FindInfo.SearchItems[CCommon.ProgramSettings.ChooseCurrentFindField]!=null)
			{
				FindInfo.SearchItems.SetAllActiveExceptActive(false);
				FindInfo.SearchItems[CCommon.ProgramSettings.ChooseCurrentFindField].Active=true;
			}
            // Table comes from LoadRecords through a ref argument, so the grid is bound only after
            // LoadRecords has run.
            dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid,CTableInfos.Currents);
			CCommon.PreparePartReportsMenu(cmReports.MenuItems,CPartInfos.Currents,this.BindingContext,Table,
				new ToolBarButton[]{btnReports,btnSeparator2});
			btnNew.Enabled=CCommon.UserInfo.UserRights.Currents_New;

			// The compact layout narrows the text boxes and buttons. With a 592-wide panel and
			// 24-high buttons, Cancel is placed at 592-(24+8)=560 and OK at 560-(24+8)=528.
			if (CCommon.HandTerminalMode)
			{
				lblCurrentName.Visible=false;
				txtCurrentName.Left=8;
				txtCurrentName.Width=70;

				txtSpecialCode.Left=txtCurrentName.Right+8;
				txtSpecialCode.Width=70;

				btnOk.Text="T";
				btnOk.Width=btnOk.Height;
				btnCancel.Text="İ";
				btnCancel.Width=btnCancel.Height;

				btnCancel.Left=btnCancel.Parent.Width-(btnCancel.Width+8);
				btnOk.Left=btnCancel.Left-(btnOk.Width+8);

				// An empty Size lets the form shrink below the designer minimum of 600x400.
				MinimumSize=new Size();
			}
		}

		/// <summary>
		/// With auto-search on, the filter or find dialog opens as soon as the form loads. Any
		/// search type other than Filter falls back to Find.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{			
			base.OnLoad(e);
			if (CCommon.ProgramSettings.ChooseCurrentAutoSearch)
			{
				switch(CCommon.ProgramSettings.ChooseCurrentSearchType)
				{
					case CSearchType.Filter:
						ToolbarButtonClick(btnFilter);
						break;
					default:
						ToolbarButtonClick(btnFind);
						break;
				}
			}
		}

		/// <summary>
		/// This method is called at creation, after each keystroke in either text box, and as the
		/// filter dialog's callback, so each call queries the database again.
		/// </summary>
		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(ref DataAdapter,ref CommandBuilder,ref Table,CTableInfos.Currents,
				CfrmCurrents.GetQuery(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(),Filter)));

			CCommon.SetControlTextAndToolTip (ttToolTip,stbStatus,CCommon.GetSearchToolbarExplanation(FilterInfo,Table));
			// An empty view disables OK. Double-click and Enter also check this state, so
			// btnOk_Click never casts the Current of an empty table.
			btnOk.Enabled=((Table.DefaultView.Count)>0);
		}

		/// <summary>
		/// The detail form receives the same adapter and table. The method returns true only when
		/// that form closes with OK.
		/// </summary>
		public bool ShowForm()
		{
			using(CfrmCurrentInfo frmCurrent=new CfrmCurrentInfo(this.BindingContext,
				   DataAdapter,Table,dtCurrencies,dtPersonnels))
			{
				return (frmCurrent.ShowDialog(this) == DialogResult.OK);
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			CurrentNo=(int)((DataRowView)BindingContext[Table].Current)["CurrentNo"];
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			if (btnOk.Enabled)
				btnOk_Click(null,null);
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button==btnNew)
			{
				// Setting the column default before AddNew makes the added row take the new
				// counter number as its CurrentNo.
				Table.Columns["CurrentNo"].DefaultValue=CCommon.GetNewCounterNumber(CCounterNumberType.Currents);
				BindingContext[Table].AddNew();
				ShowForm();
			}
			else if (Button==btnFind)
				CfrmFind.ShowFind(BindingContext,FindInfo,Table,null);
			else if (Button==btnFilter)
				CfrmFilter.ShowFilter(FilterInfo,new EventHandlerWithoutParam(LoadRecords));
			else if (Button==btnReports)
				cmReports.Show(tlbToolbar,new Point(Button.Rectangle.Left,Button.Rectangle.Bottom));
		}

		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		private void dgDataGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Handled stops the grid's own Enter handling, so Enter confirms the selected row when
			// OK is enabled.
			if (e.KeyChar=='\r')
			{
				e.Handled=true;
				if (btnOk.Enabled)
					btnOk_Click(null,null);
			}
		}

        private DataTable dtCurrencies;
        private DataTable dtPersonnels;
		/// <summary>
		/// Both text boxes share this handler. Each change activates CurrentName and SpecialCode
		/// with Begin comparison, takes their values from the two boxes, and reloads the records.
		/// </summary>
		private void txtCurrentName_TextChanged(object sender, System.EventArgs e)
		{
			FilterInfo.SearchItems.SetAllActiveExceptActive(false);
			FilterInfo.SearchItems["CurrentName"].Active=true;
			FilterInfo.SearchItems["CurrentName"].CompareType=CCompareType.Begin;
			FilterInfo.SearchItems["CurrentName"].Value=txtCurrentName.Text;
			FilterInfo.SearchItems["SpecialCode"].Active=true;
			FilterInfo.SearchItems["SpecialCode"].CompareType=CCompareType.Begin;
			FilterInfo.SearchItems["SpecialCode"].Value=txtSpecialCode.Text;
			LoadRecords();
		}

		/// <summary>
		/// Up, Down, PageUp and PageDown move focus from a text box to the grid, so the user can
		/// browse the results without the mouse.
		/// </summary>
		private void txtCurrentName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Up || e.KeyCode==Keys.Down
				|| e.KeyCode==Keys.PageDown || e.KeyCode==Keys.PageUp)
				dgDataGrid.Focus();
		}

		/// <summary>
		/// Holds the chosen account number. It keeps its initial 0 when the dialog is cancelled.
		/// </summary>
		public int CurrentNo=0;
		private System.Windows.Forms.TextBox txtSpecialCode;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		public System.Windows.Forms.ToolBarButton btnNew;
		private System.Windows.Forms.ToolBarButton btnSeparator;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.TextBox txtCurrentName;
		private System.Windows.Forms.Label lblCurrentName;
		private ContextMenu cmReports;
	}

	/// <summary>
	/// Shows sell or buy installments, depending on ProcessType, and returns the selected DataRow,
	/// or null when the dialog is cancelled.
	/// </summary>
	public class CfrmChooseInstallment : CfrmBaseForm
	{
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.StatusBar stbStatus;
		private CReceiptProcessType ProcessType;
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;

		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.ToolTip ttToolTip;

		private System.ComponentModel.IContainer components = null;

		CFindInfo FindInfo;
		CSearchInfo FilterInfo;
		/// <summary>
		/// Set only by btnOk_Click. It points into this form's Table.
		/// </summary>
		public DataRow Row=null;

		private string Filter = "";

		/// <summary>
		/// ProcessType and Filter are assigned before OnCreateForm, because the search infos and
		/// the query are built from them.
		/// </summary>
		public CfrmChooseInstallment(CReceiptProcessType ProcessType,string Filter)
		{
			InitializeComponent();
			this.ProcessType=ProcessType;
			this.Filter = Filter;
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
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.pnlButtons.SuspendLayout();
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
			this.dgDataGrid.Size = new System.Drawing.Size(592, 199);
			this.dgDataGrid.TabIndex = 0;
			this.dgDataGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgDataGrid_KeyPress);
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 227);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(592, 40);
			this.pnlButtons.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(512, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(432, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 271);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(592, 22);
			this.stbStatus.TabIndex = 2;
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
			this.tlbToolbar.Size = new System.Drawing.Size(592, 28);
			this.tlbToolbar.TabIndex = 3;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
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
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 267);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(592, 4);
			this.pnlSplitter.TabIndex = 24;
			// 
			// CfrmChooseInstallment
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(592, 293);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 320);
			this.Name = "CfrmChooseInstallment";
			this.Text = "Taksit Seç";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			int Index=0;

			CCommon.SetObjectText(this,CRegional.ChooseInstallment[Index++]);
			
			CCommon.SetObjectText(btnOk,CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel,CRegional.CommonButtons[1]);
		}
		
		public static DataRow Show(CReceiptProcessType ProcessType,string Filter)
		{
			DataRow Result=null;			
			using(CfrmChooseInstallment frmChooseInstallment=new CfrmChooseInstallment(ProcessType,Filter))
			{
				if(frmChooseInstallment.ShowDialog(CWindowsHelper.MainForm)==DialogResult.OK)
					Result=frmChooseInstallment.Row;
			}
			return Result;
		}
		
		/// <summary>
		/// FindInfo and FilterInfo are created here rather than in field initialisers, because they
		/// depend on ProcessType, which is known only after the constructor has stored it.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();
			FindInfo=new CFindInfo(GetTableInfo(ProcessType));
			FilterInfo=CSearchInfo.GetReceiptSearchInfo(GetTableInfo(ProcessType));
			LoadRecords();
            dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid,GetTableInfo(ProcessType));
		}

		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(ref DataAdapter,ref Table,GetTableInfo(ProcessType),
				GetQuery(ProcessType,CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(),Filter)));

			CCommon.SetControlTextAndToolTip (ttToolTip,stbStatus,CCommon.GetSearchToolbarExplanation(FilterInfo,Table));
			btnOk.Enabled=((Table.DefaultView.Count)>0);
		}

		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			if (btnOk.Enabled)
				btnOk_Click(null,null);
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The row is taken from Table itself. A caller of Show therefore receives a row of a
			// table that belongs to the disposed form.
			Row=((DataRowView)BindingContext[Table].Current).Row;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Only Sell maps to the sell table info; every other process type falls through to the buy
		/// one.
		/// </summary>
		public static CTableInfo GetTableInfo(CReceiptProcessType ProcessType)
		{
			if (ProcessType==CReceiptProcessType.Sell)
				return CTableInfos.SellReceiptsInstallment_Choose;
			return CTableInfos.BuyReceiptsInstallment_Choose;
		}

		/// <summary>
		/// Sell passes Sell and every other type passes Buy, which matches the split in
		/// GetTableInfo.
		/// </summary>
		public static string GetQuery(CReceiptProcessType ProcessType,string Filter)
		{
			if (ProcessType==CReceiptProcessType.Sell)
				return CfrmReceipts.GetInstallmentQuery(CReceiptProcessType.Sell,Filter);
			return CfrmReceipts.GetInstallmentQuery(CReceiptProcessType.Buy,Filter);
		}
		
		/// <summary>
		/// This toolbar has only Find and Filter. A Filter change calls LoadRecords again through
		/// the callback.
		/// </summary>
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button==btnFind)
				CfrmFind.ShowFind(BindingContext,FindInfo,Table,null);
			else if (Button==btnFilter)
				CfrmFilter.ShowFilter(FilterInfo,new EventHandlerWithoutParam(LoadRecords));
		}

		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		/// <summary>
		/// Handled suppresses the grid's own Enter handling so that Enter confirms the row, as in
		/// the current-account dialog.
		/// </summary>
		private void dgDataGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar=='\r')
			{
				e.Handled=true;
				if (btnOk.Enabled)
					btnOk_Click(null,null);
			}
		}
	}
}
