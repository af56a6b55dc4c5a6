/*
 * A modal dialog that loads stock cards into a read-only grid and hands back the row the user
 * confirms. The constructor builds the controls, then OnCreateForm loads records, activates the
 * configured find and filter fields, binds the grid and builds the reports menu. FilterInfo is
 * shared state: LoadRecords builds its query from it, and the text boxes, the filter dialog and
 * OnLoad all change it before reloading. Show runs the dialog and returns Row only when the result
 * is OK, otherwise null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.LayoutHandler;

namespace QuickShop
{
	/// <summary>
	/// Stok Kartı Seçimi Formu
	/// </summary>
	public class CfrmChooseStockCard : CfrmBaseForm
	{
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.StatusBar stbStatus;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.Label lblStockName;
		private System.Windows.Forms.TextBox txtStockName;
		private System.Windows.Forms.TextBox txtSpecialCode;
		private System.Windows.Forms.ToolBarButton btnSeparator;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Both are passed by ref to FillDataTable on each LoadRecords. Table is also the grid's
		/// data source and the BindingContext key used to read the current row.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		/// <summary>
		/// Set only by btnOk_Click, so it stays null unless the user confirms a row.
		/// </summary>
		public DataRow Row;

		/// <summary>
		/// FindInfo drives the find dialog over the already loaded rows. FilterInfo's criteria go
		/// into the query, so changing it changes which rows are fetched.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.StockCards);
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.StockCards);
 
		public CfrmChooseStockCard()
		{
			//
			// Windows Form Tasarımcısı için gerekli
			//
			InitializeComponent();
			// Must follow InitializeComponent, since it uses the created controls.
			OnCreateForm();
		}
 
		/// <summary>
		/// Kullanılan tüm kaynakları temizleyin.
		/// </summary>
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

		#region Designer generated code
		/// <summary>
		/// Tasarımcı desteklenmesi için gerekli metot - bu metodun
		/// içindeki kod düzenleyici ile değiştirilmemelidir.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.lblStockName = new System.Windows.Forms.Label();
			this.txtStockName = new System.Windows.Forms.TextBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator = new System.Windows.Forms.ToolBarButton();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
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
			this.pnlButtons.Controls.Add(this.lblStockName);
			this.pnlButtons.Controls.Add(this.txtStockName);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 307);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(592, 40);
			this.pnlButtons.TabIndex = 0;
			// 
			// txtSpecialCode
			// 
			this.txtSpecialCode.Location = new System.Drawing.Point(232, 8);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(90, 20);
			this.txtSpecialCode.TabIndex = 1;
			this.txtSpecialCode.TextChanged += new System.EventHandler(this.txtStockName_TextChanged);
			this.txtSpecialCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockName_KeyDown);
			// 
			// lblStockName
			// 
			this.lblStockName.Location = new System.Drawing.Point(8, 8);
			this.lblStockName.Name = "lblStockName";
			this.lblStockName.Size = new System.Drawing.Size(120, 16);
			this.lblStockName.TabIndex = 5;
			this.lblStockName.Text = "Ürün Adı / Özel Kodu";
			// 
			// txtStockName
			// 
			this.txtStockName.Location = new System.Drawing.Point(136, 8);
			this.txtStockName.Name = "txtStockName";
			this.txtStockName.Size = new System.Drawing.Size(90, 20);
			this.txtStockName.TabIndex = 0;
			this.txtStockName.TextChanged += new System.EventHandler(this.txtStockName_TextChanged);
			this.txtStockName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockName_KeyDown);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(512, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&İptal";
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
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 347);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(592, 4);
			this.pnlSplitter.TabIndex = 25;
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 351);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(592, 22);
			this.stbStatus.TabIndex = 3;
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
			// CfrmChooseStockCard
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(592, 373);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 400);
			this.Name = "CfrmChooseStockCard";
			this.Text = "Ürün Seçimi";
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

			int i = 0;
			// i walks ChooseStockCard in a fixed order: the form caption first, then the label.
			CCommon.SetObjectText(this, CRegional.ChooseStockCard[i++]);
			CCommon.SetObjectText(lblStockName, CRegional.ChooseStockCard[i++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		public static System.Data.DataRow Show()
		{
			System.Data.DataRow row = null;

			// Row is read before the using block disposes the form.
			using (CfrmChooseStockCard frmChooseStockCard = new CfrmChooseStockCard()) 
				if (frmChooseStockCard.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK)
					row = frmChooseStockCard.Row;

			return row;
		}


		/// <summary>
		/// Forme ilk yüklenirkenki işlemleri yapar.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();

			LoadRecords();

			// The indexer yields null for an unknown field name. In that case the existing active
			// flags are kept. Otherwise every item is deactivated and only the configured one is
			// turned on.
			if (FilterInfo.SearchItems[CCommon.ProgramSettings.ChooseStockCardFilterField] != null)
			{
				FilterInfo.SearchItems.SetAllActiveExceptActive(false);
				FilterInfo.SearchItems[CCommon.ProgramSettings.ChooseStockCardFilterField].Active = true;
			}

			if (FindInfo.SearchItems[CCommon.ProgramSettings.ChooseStockCardFindField] != null)
			{
				FindInfo.SearchItems.SetAllActiveExceptActive(false);
				FindInfo.SearchItems[CCommon.ProgramSettings.ChooseStockCardFindField].Active = true;
			}

			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.StockCards);

			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.StockCards, BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator });

			// Compacts the layout by hiding the label and making the buttons square, right-aligned
			// and 8 pixels apart. With a 592-wide panel and 24-high buttons, Cancel lands at 560
			// and OK at 528.
			if (CCommon.HandTerminalMode)
			{
				lblStockName.Visible = false;
				txtStockName.Left = 8;
				txtStockName.Width = 70;
				txtSpecialCode.Left = txtStockName.Right + 8;
				txtSpecialCode.Width = 70;
				btnOk.Text = "T";
				btnOk.Width = btnOk.Height;
				btnCancel.Text = "İ";
				btnCancel.Width = btnCancel.Height;
				btnCancel.Left = btnCancel.Parent.Width - (btnCancel.Width + 8);
				btnOk.Left = btnCancel.Left - (btnOk.Width + 8);
				// An empty Size removes the minimum size limit.
				MinimumSize = new Size();
			}
		}//OnCreateForm

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// A filter search type opens the filter dialog and every other type opens find.
			if (CCommon.ProgramSettings.ChooseStockCardAutoSearch)
			{
				switch (CCommon.ProgramSettings.ChooseStockCardSearchType)
				{
					case CSearchType.Filter:
						{
							CSearchInfo SearchInfo = FilterInfo;

							// As in OnCreateForm, a setting naming an unknown field leaves the
							// full filter in use.
							if (FilterInfo.SearchItems[CCommon.ProgramSettings.ChooseStockCardFilterField] == null)
							{
								ToolbarButtonClick(btnFilter);
								break;
							}
							// Swaps in a one-field search so the filter dialog offers only the
							// configured field. The finally block restores the full FilterInfo.
							// The LoadRecords callback still runs while the temporary criteria are
							// in place.
							CFieldInfo FieldInfo = FilterInfo.SearchItems[CCommon.ProgramSettings.ChooseStockCardFilterField].FieldInfo;
							CTableInfo TableInfo = new CTableInfo("StockCards", new string[] { "Ürünler", "", "", "RS" }, new CFieldInfo[] { FieldInfo }, null, null, null, new string[] { FieldInfo.FieldName }, null);
							CTableInfos.SetFieldProperties(TableInfo);
							FilterInfo = new CSearchInfo(TableInfo);
							FilterInfo.SearchItems[0].Active = true;
							try { ToolbarButtonClick(btnFilter); }
							finally { FilterInfo = SearchInfo; }
						} break;

					default:
						{
							ToolbarButtonClick(btnFind);
						} break;
				}
			}
		}

		public void LoadRecords()
		{
			// The query combines the current filter criteria with the user's right to see stock
			// amounts.
			CDataProcesses.FillDataTable(ref DataAdapter, ref Table, CTableInfos.StockCards, CfrmStockCards.GetListQuery(FilterInfo.GetSearchCriteria(), CCommon.UserInfo.UserRights.ShowAmountInStockList));

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));

			// While the view is empty, OK stays disabled, so the OK click, double-click and Enter
			// all do nothing.
			btnOk.Enabled = Table.DefaultView.Count > 0;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (Table.DefaultView.Count > 0)
			{
				// Current comes from the currency manager that the grid shares through
				// BindingContext, so it is the highlighted grid row.
				Row = ((DataRowView) BindingContext[Table].Current).Row;
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (btnOk.Enabled)
				btnOk_Click(null, null);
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

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		private void dgDataGrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 13 is the carriage-return character sent by Enter. Marking it handled keeps the grid
			// from acting on it.
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				if (btnOk.Enabled) btnOk_Click(null, null);
				return;
			}
		}

		/// <summary>
		/// Both text boxes share this handler. Every edit in either box makes both values prefix
		/// matches and re-queries the database.
		/// </summary>
		private void txtStockName_TextChanged(object sender, System.EventArgs e)
		{
			FilterInfo.SearchItems.SetAllActiveExceptActive(false);
			FilterInfo.SearchItems["StockName"].Active = true;
			FilterInfo.SearchItems["StockName"].CompareType = CCompareType.Begin;
			FilterInfo.SearchItems["StockName"].Value = txtStockName.Text;
			FilterInfo.SearchItems["SpecialCode"].Active = true;
			FilterInfo.SearchItems["SpecialCode"].CompareType = CCompareType.Begin;
			FilterInfo.SearchItems["SpecialCode"].Value = txtSpecialCode.Text;
			LoadRecords();
		}

		private void txtStockName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Navigation keys move focus to the grid so results can be browsed from the keyboard.
			// The keystroke that triggers the move is not passed on.
			if (e.KeyCode == System.Windows.Forms.Keys.Up
				|| e.KeyCode == System.Windows.Forms.Keys.Down
				|| e.KeyCode == System.Windows.Forms.Keys.PageUp
				|| e.KeyCode == System.Windows.Forms.Keys.PageDown)
			{
				dgDataGrid.Focus();
			}
		}
	}
}
