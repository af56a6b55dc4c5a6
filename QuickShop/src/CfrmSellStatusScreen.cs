/*
 * Shows summed sales and returns per branch in a details list view, either as one line per branch
 * or broken down by barcode, special code, stock group, season, section or trademark. List walks
 * the branches chosen in the shared settings and opens the single OleDb connection against each.
 * For each branch it runs the statement GetSql builds for the selected grouping and adds item and
 * subtotal rows through AddItem, then a grand total row at the end. Each row is tagged with
 * CItemType so SetItemsColors can recolor totals later. PrepareFilterInfo keeps a CSearchInfo per
 * grouping table whose criteria GetSql appends as a WHERE clause. A timer reruns List when auto
 * refresh is on, and the print handlers share PageIndex, ItemIndex and ToPrinter across
 * BeginPrint, PrintPage and EndPrint.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using System.Data.OleDb;
using Framework.Data;
using Framework.Exception.Windows;
using Framework.Misc.Calculator;
using Framework.Serialization;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// While open, the form registers itself in CCommon.SellStatusScreen and disables the main
	/// form's screen menus; OnCreateForm sets both and the FormClosed handler undoes them.
	/// </summary>
	public class CfrmSellStatusScreen : QuickShop.CfrmBaseForm
	{
		#region Form

		private System.Windows.Forms.Panel pnlTop;
		public System.Windows.Forms.MainMenu mnMain;
		private System.Windows.Forms.MenuItem mniSellStatusScreen;
		public System.Windows.Forms.MenuItem mniSettings;
		private System.Windows.Forms.MenuItem mniSplitter1;
		public System.Windows.Forms.MenuItem mniPrintPreview;
		public System.Windows.Forms.MenuItem mniPrint;
		private System.Windows.Forms.MenuItem mniSplitter2;
		private System.Windows.Forms.MenuItem mniClose;
		public System.Windows.Forms.ListView lvItems;
		private System.Windows.Forms.ColumnHeader colBranchName;
		private System.Windows.Forms.ColumnHeader colItemName;
		private System.Windows.Forms.ColumnHeader colSellAmount;
		private System.Windows.Forms.ColumnHeader colSellTotal;
		private System.Windows.Forms.ColumnHeader colReturnAmount;
		private System.Windows.Forms.ColumnHeader colReturnTotal;
		private System.Windows.Forms.ColumnHeader colNetSellAmount;
		private System.Windows.Forms.ColumnHeader colNetSellTotal;
		private System.Windows.Forms.Button btnToday;
		private System.Windows.Forms.ComboBox cmbGroupType;
		private System.Windows.Forms.Label lblGroupType;
		private System.Windows.Forms.DateTimePicker dtpEndTime;
		private System.Windows.Forms.DateTimePicker dtpStartTime;
		private System.Windows.Forms.Label lblTimeRange;
		private System.Windows.Forms.Label lblSlash;
		private System.Windows.Forms.Button btnList;
		private System.Windows.Forms.MenuItem mniList;
		private System.Windows.Forms.MenuItem mniToday;
		private System.Windows.Forms.MenuItem mniSplitter3;
		private System.Windows.Forms.ProgressBar pbProgress;
		private System.Windows.Forms.Timer tmrAutoRefresh;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shared settings object taken from CCommon in OnCreateForm; it is null until then, and
		/// SetSettings, List, lvItems_Resize and the print handlers all read it without a null
		/// check.
		/// </summary>
		private QuickShop.CSellStatusScreenSettings Settings;
		private System.Windows.Forms.ColumnHeader colUserName;
		private System.Windows.Forms.ColumnHeader colPaymentType;
		private System.Windows.Forms.MenuItem mniFilter;
		private System.Windows.Forms.Button btnFilter;
		/// <summary>
		/// Draws lvItems onto print pages; created once in OnCreateForm and given the current
		/// PrintInfo on every page.
		/// </summary>
		private CListViewPrinter ListViewPrinter;
		/// <summary>
		/// Filter for the current grouping table. PrepareFilterInfo replaces it only when the table
		/// changes, so criteria entered once survive repeated listings; it is null for a grouping
		/// with no table.
		/// </summary>
		private CSearchInfo FilterInfo;
		/// <summary>
		/// Page and item cursors that DrawListView advances by ref across PrintPage calls;
		/// BeginPrint resets both to 0.
		/// </summary>
		private int PageIndex;
		private int ItemIndex;
		/// <summary>
		/// False only during a preview pass; passed to the drawing helpers and set back to true by
		/// EndPrint.
		/// </summary>
		private bool ToPrinter;
		/// <summary>
		/// One connection reused for every branch: List opens it for one branch at a time and
		/// closes it in a finally block before moving on.
		/// </summary>
		private System.Data.OleDb.OleDbConnection Connection = CCommon.CreateConnection();

		public CfrmSellStatusScreen()
		{
			InitializeComponent();

			// Runs after InitializeComponent so every control exists before texts, settings and
			// the date range are applied.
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

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTimeRange = new System.Windows.Forms.Label();
            this.lblSlash = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.btnToday = new System.Windows.Forms.Button();
            this.btnList = new System.Windows.Forms.Button();
            this.cmbGroupType = new System.Windows.Forms.ComboBox();
            this.lblGroupType = new System.Windows.Forms.Label();
            this.mnMain = new System.Windows.Forms.MainMenu(this.components);
            this.mniSellStatusScreen = new System.Windows.Forms.MenuItem();
            this.mniList = new System.Windows.Forms.MenuItem();
            this.mniToday = new System.Windows.Forms.MenuItem();
            this.mniSplitter1 = new System.Windows.Forms.MenuItem();
            this.mniSettings = new System.Windows.Forms.MenuItem();
            this.mniPrintPreview = new System.Windows.Forms.MenuItem();
            this.mniSplitter2 = new System.Windows.Forms.MenuItem();
            this.mniPrint = new System.Windows.Forms.MenuItem();
            this.mniSplitter3 = new System.Windows.Forms.MenuItem();
            this.mniClose = new System.Windows.Forms.MenuItem();
            this.lvItems = new System.Windows.Forms.ListView();
            this.colUserName = new System.Windows.Forms.ColumnHeader();
            this.colPaymentType = new System.Windows.Forms.ColumnHeader();
            this.colBranchName = new System.Windows.Forms.ColumnHeader();
            this.colItemName = new System.Windows.Forms.ColumnHeader();
            this.colSellAmount = new System.Windows.Forms.ColumnHeader();
            this.colSellTotal = new System.Windows.Forms.ColumnHeader();
            this.colReturnAmount = new System.Windows.Forms.ColumnHeader();
            this.colReturnTotal = new System.Windows.Forms.ColumnHeader();
            this.colNetSellAmount = new System.Windows.Forms.ColumnHeader();
            this.colNetSellTotal = new System.Windows.Forms.ColumnHeader();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.tmrAutoRefresh = new System.Windows.Forms.Timer(this.components);
            this.mniFilter = new System.Windows.Forms.MenuItem();
            this.btnFilter = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnFilter);
            this.pnlTop.Controls.Add(this.lblTimeRange);
            this.pnlTop.Controls.Add(this.lblSlash);
            this.pnlTop.Controls.Add(this.dtpEndTime);
            this.pnlTop.Controls.Add(this.dtpStartTime);
            this.pnlTop.Controls.Add(this.btnToday);
            this.pnlTop.Controls.Add(this.btnList);
            this.pnlTop.Controls.Add(this.cmbGroupType);
            this.pnlTop.Controls.Add(this.lblGroupType);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(842, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // lblTimeRange
            // 
            this.lblTimeRange.AutoSize = true;
            this.lblTimeRange.Location = new System.Drawing.Point(8, 12);
            this.lblTimeRange.Name = "lblTimeRange";
            this.lblTimeRange.Size = new System.Drawing.Size(71, 13);
            this.lblTimeRange.TabIndex = 8;
            this.lblTimeRange.Text = "Zaman Aralığı";
            // 
            // lblSlash
            // 
            this.lblSlash.AutoSize = true;
            this.lblSlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSlash.Location = new System.Drawing.Point(232, 13);
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(13, 13);
            this.lblSlash.TabIndex = 7;
            this.lblSlash.Text = "/";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(248, 8);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(136, 20);
            this.dtpEndTime.TabIndex = 1;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(88, 8);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(136, 20);
            this.dtpStartTime.TabIndex = 0;
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(392, 8);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(56, 23);
            this.btnToday.TabIndex = 2;
            this.btnToday.Text = "Bugün";
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnList
            // 
            this.btnList.Location = new System.Drawing.Point(752, 8);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(56, 23);
            this.btnList.TabIndex = 4;
            this.btnList.Text = "Listele";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // cmbGroupType
            // 
            this.cmbGroupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupType.FormattingEnabled = true;
            this.cmbGroupType.Location = new System.Drawing.Point(544, 8);
            this.cmbGroupType.Name = "cmbGroupType";
            this.cmbGroupType.Size = new System.Drawing.Size(136, 21);
            this.cmbGroupType.TabIndex = 3;
            this.cmbGroupType.SelectedIndexChanged += new System.EventHandler(this.cmbGroupType_SelectedIndexChanged);
            // 
            // lblGroupType
            // 
            this.lblGroupType.AutoSize = true;
            this.lblGroupType.Location = new System.Drawing.Point(456, 12);
            this.lblGroupType.Name = "lblGroupType";
            this.lblGroupType.Size = new System.Drawing.Size(72, 13);
            this.lblGroupType.TabIndex = 4;
            this.lblGroupType.Text = "Gruplama Tipi";
            // 
            // mnMain
            // 
            this.mnMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniSellStatusScreen});
            // 
            // mniSellStatusScreen
            // 
            this.mniSellStatusScreen.Index = 0;
            this.mniSellStatusScreen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniList,
            this.mniToday,
            this.mniFilter,
            this.mniSplitter1,
            this.mniSettings,
            this.mniPrintPreview,
            this.mniSplitter2,
            this.mniPrint,
            this.mniSplitter3,
            this.mniClose});
            this.mniSellStatusScreen.MergeType = System.Windows.Forms.MenuMerge.Replace;
            this.mniSellStatusScreen.Text = "Satış Durum Ekranı";
            // 
            // mniList
            // 
            this.mniList.Index = 0;
            this.mniList.Text = "Listele";
            this.mniList.Click += new System.EventHandler(this.mniList_Click);
            // 
            // mniToday
            // 
            this.mniToday.Index = 1;
            this.mniToday.Text = "Bugün";
            this.mniToday.Click += new System.EventHandler(this.mniToday_Click);
            // 
            // mniSplitter1
            // 
            this.mniSplitter1.Index = 3;
            this.mniSplitter1.Text = "-";
            // 
            // mniSettings
            // 
            this.mniSettings.Index = 4;
            this.mniSettings.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.mniSettings.Text = "Ayarlar";
            this.mniSettings.Click += new System.EventHandler(this.mniSettings_Click);
            // 
            // mniPrintPreview
            // 
            this.mniPrintPreview.Index = 5;
            this.mniPrintPreview.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.mniPrintPreview.Text = "Önizleme";
            this.mniPrintPreview.Click += new System.EventHandler(this.mniPrintPreview_Click);
            // 
            // mniSplitter2
            // 
            this.mniSplitter2.Index = 6;
            this.mniSplitter2.Text = "-";
            // 
            // mniPrint
            // 
            this.mniPrint.Index = 7;
            this.mniPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
            this.mniPrint.Text = "Yazdır";
            this.mniPrint.Click += new System.EventHandler(this.mniPrint_Click);
            // 
            // mniSplitter3
            // 
            this.mniSplitter3.Index = 8;
            this.mniSplitter3.Text = "-";
            // 
            // mniClose
            // 
            this.mniClose.Index = 9;
            this.mniClose.Text = "Kapat";
            this.mniClose.Click += new System.EventHandler(this.mniClose_Click);
            // 
            // lvItems
            // 
            this.lvItems.BackColor = System.Drawing.Color.White;
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colUserName,
            this.colPaymentType,
            this.colBranchName,
            this.colItemName,
            this.colSellAmount,
            this.colSellTotal,
            this.colReturnAmount,
            this.colReturnTotal,
            this.colNetSellAmount,
            this.colNetSellTotal});
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridLines = true;
            this.lvItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvItems.HideSelection = false;
            this.lvItems.Location = new System.Drawing.Point(0, 40);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(842, 498);
            this.lvItems.TabIndex = 1;
            this.lvItems.TabStop = false;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.Resize += new System.EventHandler(this.lvItems_Resize);
            // 
            // colUserName
            // 
            this.colUserName.Text = "Kullanıcı Adı";
            this.colUserName.Width = 100;
            // 
            // colPaymentType
            // 
            this.colPaymentType.Text = "Ödeme Tipi";
            this.colPaymentType.Width = 71;
            // 
            // colBranchName
            // 
            this.colBranchName.Text = "Şube / Firma Adı";
            this.colBranchName.Width = 99;
            // 
            // colItemName
            // 
            this.colItemName.Text = "Ürün Bilgisi";
            this.colItemName.Width = 111;
            // 
            // colSellAmount
            // 
            this.colSellAmount.Text = "Satış Miktarı";
            this.colSellAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSellAmount.Width = 84;
            // 
            // colSellTotal
            // 
            this.colSellTotal.Text = "Satış Tutarı";
            this.colSellTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSellTotal.Width = 83;
            // 
            // colReturnAmount
            // 
            this.colReturnAmount.Text = "İade Miktarı";
            this.colReturnAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colReturnAmount.Width = 87;
            // 
            // colReturnTotal
            // 
            this.colReturnTotal.Text = "İade Tutarı";
            this.colReturnTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colReturnTotal.Width = 85;
            // 
            // colNetSellAmount
            // 
            this.colNetSellAmount.Text = "Net Satış Miktarı";
            this.colNetSellAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNetSellAmount.Width = 94;
            // 
            // colNetSellTotal
            // 
            this.colNetSellTotal.Text = "Net Satış Tutarı";
            this.colNetSellTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNetSellTotal.Width = 87;
            // 
            // pbProgress
            // 
            this.pbProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbProgress.Location = new System.Drawing.Point(0, 538);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(842, 15);
            this.pbProgress.TabIndex = 2;
            // 
            // tmrAutoRefresh
            // 
            this.tmrAutoRefresh.Interval = 1000;
            this.tmrAutoRefresh.Tick += new System.EventHandler(this.tmrAutoRefresh_Tick);
            // 
            // mniFilter
            // 
            this.mniFilter.Index = 2;
            this.mniFilter.Text = "Filtre";
            this.mniFilter.Click += new System.EventHandler(this.mniFilter_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(688, 8);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(56, 23);
            this.btnFilter.TabIndex = 9;
            this.btnFilter.Text = "Filtre";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // CfrmSellStatusScreen
            // 
            this.ClientSize = new System.Drawing.Size(842, 553);
            this.Controls.Add(this.lvItems);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.pnlTop);
            this.Menu = this.mnMain;
            this.Name = "CfrmSellStatusScreen";
            this.Text = "Satış Durum Ekranı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CfrmSellStatusScreen_FormClosed);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		#region Form Types

		/// <summary>
		/// Stored in each row's Tag by AddItem; SetItemsColors compares it to pick the subtotal or
		/// grand total color.
		/// </summary>
		public enum CItemType
		{
			Item,
			SubTotal,
			GrandTotal,
		}
		#endregion

		#region Operations

		#region Language Operations

		public override void SetLanguage()
		{
			base.SetLanguage ();

			// The caption and the top menu both take entry 0: the first call reads i without
			// incrementing, and i++ in the second also yields 0 before advancing. Each later
			// control takes the next entry, ending with colNetSellTotal at 17.
			int i = 0;

			CCommon.SetObjectText(this, CRegional.SellStatusScreen[i]);
			CCommon.SetObjectText(mniSellStatusScreen, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(mniList, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(mniToday, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(mniSettings, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(mniPrintPreview, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(mniPrint, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(mniClose, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(lblTimeRange, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(btnToday, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(btnList, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(colBranchName, CRegional.SellStatusScreen[i++]);
			CCommon.SetObjectText(colItemName, CRegional.SellStatusScreen[i++]);
            CCommon.SetObjectText(colSellAmount, CRegional.SellStatusScreen[i++]);
            CCommon.SetObjectText(colSellTotal, CRegional.SellStatusScreen[i++]);
            CCommon.SetObjectText(colReturnAmount, CRegional.SellStatusScreen[i++]);
            CCommon.SetObjectText(colReturnTotal, CRegional.SellStatusScreen[i++]);
            CCommon.SetObjectText(colNetSellAmount, CRegional.SellStatusScreen[i++]);
            CCommon.SetObjectText(colNetSellTotal, CRegional.SellStatusScreen[i++]);
		}
		#endregion

		/// <summary>
		/// Opens a new instance as an MDI child of the given parent; Show is not modal, so this
		/// returns at once.
		/// </summary>
		public static void Show(System.Windows.Forms.Form MDIParent)
		{
			CfrmSellStatusScreen Form = new CfrmSellStatusScreen();
			Form.MdiParent = MDIParent;
			Form.Show();
		}

		private void OnCreateForm()
		{
			SetLanguage();

            // Only users with this right can open the settings dialog; a disabled menu item also
            // ignores its Ctrl+A shortcut.
            mniSettings.Enabled = CCommon.UserInfo.UserRights.SellStatusScreenSettings;
            
            CCommon.SellStatusScreen = this;
			CCommon.MainForm.EnableScreenMenus(false);

			// Must be assigned before SetSettings and before any listing or column resize, since
			// those read Settings directly.
			Settings = CCommon.SellStatusScreenSettings;
			
			ListViewPrinter = new CListViewPrinter();

			// The grouping names come in the current language. Their order must match
			// CSellStatusScreenGroupType, because List and the handlers cast SelectedIndex
			// straight to that enum. The explicit handler call then syncs the filter controls with
			// whatever index is selected.
			cmbGroupType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.SellStatusScreenGroupTypes, CCommon.LanguageIndex);
			cmbGroupType_SelectedIndexChanged(null, null);

			SetSettings();

			// Sets the range to the whole current day but does not list; data first appears on a
			// List command or the first auto refresh tick.
			mniToday_Click(null, null);
		}

		private void CfrmSellStatusScreen_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			CCommon.MainForm.EnableScreenMenus(true);
			CCommon.SellStatusScreen = null;
			
			// Stops auto refresh so no further tick calls List after the form has closed.
			tmrAutoRefresh.Enabled = false;
		}

		public void SetSettings()
		{
			SetItemsColors();
			// AutoRefreshWaitTime is in seconds: 30 gives 30000 ms. It must be at least 1, because
			// Timer.Interval rejects values below 1.
			tmrAutoRefresh.Interval = Settings.AutoRefreshWaitTime * 1000;
			tmrAutoRefresh.Enabled = Settings.AutoRefresh;
			// Reapplies column widths, since the Show* flags may have changed.
			lvItems_Resize(null, null);
		}

		/// <summary>
		/// Applies the general color to the whole list, then repaints rows tagged SubTotal or
		/// GrandTotal with their own colors, without alternate coloring.
		/// </summary>
		public void SetItemsColors()
		{
			CCommon.SetListViewColor(lvItems, Settings.ItemsColor);

			for(int i = 0; i < lvItems.Items.Count; i++)
			{
				if(object.Equals(lvItems.Items[i].Tag, CItemType.SubTotal))
				{
					CCommon.SetListItemColor(lvItems.Items[i], Settings.SubTotalsColor, false);
				}
				else if(object.Equals(lvItems.Items[i].Tag, CItemType.GrandTotal))
				{
					CCommon.SetListItemColor(lvItems.Items[i], Settings.GrandTotalColor, false);
				}	
			}
		}

		/// <summary>
		/// Maps the grouping to the table whose fields the filter offers. Trademark and
		/// OwnTrademark share Trademarks, so switching between them keeps the same filter. None
		/// clears FilterInfo. The returned value is the object stored in the field.
		/// </summary>
		public CSearchInfo PrepareFilterInfo(CSellStatusScreenGroupType GroupType)
		{
			CTableInfo TableInfo = null;

			switch(GroupType)
			{
				case CSellStatusScreenGroupType.Barcode:
					TableInfo = CTableInfos.StockCards;
					break;
				case CSellStatusScreenGroupType.SpecialCode:
					TableInfo = CTableInfos.StockCards_SpecialCode;
					break;
				case CSellStatusScreenGroupType.Group:
					TableInfo = CTableInfos.StockGroups;
					break;
				case CSellStatusScreenGroupType.Season:
					TableInfo = CTableInfos.Seasons;
					break;
				case CSellStatusScreenGroupType.Section:
					TableInfo = CTableInfos.Sections;
					break;
				case CSellStatusScreenGroupType.Trademark:
				case CSellStatusScreenGroupType.OwnTrademark:
					TableInfo = CTableInfos.Trademarks;
					break;
			}

			if(TableInfo != null)
			{
				// Reuses the existing filter when the table is unchanged, keeping criteria the
				// user already entered.
				if(FilterInfo == null || FilterInfo.TableInfo != TableInfo)
				{
					FilterInfo = new CSearchInfo(TableInfo, false, CSearchType.Filter);
				}
			}
			else
			{
				FilterInfo = null;
			}

			return FilterInfo;
		}

		/// <summary>
		/// Builds one scalar subquery summing FieldName over receipts of the given type dated
		/// inside the picker range. For every grouping except None, the WHERE clause ends with a
		/// condition tying it to the current row of the outer query's grouping table. The sum is
		/// therefore per grouping value.
		/// </summary>
		public string GetSql(string FieldName, CSellReceiptType ReceiptType, CSellStatusScreenGroupType GroupType)
		{
			string Sql = "SELECT SUM(" + FieldName + ") FROM ";

			// Groupings after Barcode need StockCards joined to reach their key. The OleDb dialect
			// used here (# date literals, IIF) requires the earlier join to be wrapped in
			// parentheses when chaining joins.
			if((int)GroupType > (int)CSellStatusScreenGroupType.Barcode)
			{
				Sql = Sql + "(";
			}

			Sql = Sql + "SellReceiptsDetail LEFT OUTER JOIN SellReceiptsMaster ON SellReceiptsMaster.ReceiptNo = SellReceiptsDetail.ReceiptNo";

			if((int)GroupType > (int)CSellStatusScreenGroupType.Barcode)
			{
				Sql = Sql + ") LEFT OUTER JOIN StockCards ON StockCards.Barcode = SellReceiptsDetail.Barcode";
			}

			// ReceiptType is written as its integer value. '#' is not a date format specifier, so
			// ToString copies it, giving #yyyy-MM-dd HH:mm:ss# literals. BETWEEN includes both
			// ends.
			Sql = Sql +  " WHERE SellReceiptsMaster.ReceiptType = " + ((int)ReceiptType).ToString() +
				" AND SellReceiptsMaster.ReceiptDateTime BETWEEN " + dtpStartTime.Value.ToString("#yyyy-MM-dd HH:mm:ss#") + " AND " + dtpEndTime.Value.ToString("#yyyy-MM-dd HH:mm:ss#");

			if(GroupType != CSellStatusScreenGroupType.None)
			{
				Sql = Sql + " AND ";

				if(GroupType == CSellStatusScreenGroupType.Barcode)
				{
					// For Barcode the subquery joins no StockCards of its own, so this StockCards
					// is the outer query's table, one row per stock card.
					Sql = Sql + "StockCards.Barcode = SellReceiptsDetail.Barcode";
				}
				else if(GroupType == CSellStatusScreenGroupType.SpecialCode)
				{
					// SpecialCodes is the alias of the outer derived table of distinct codes built
					// in the other GetSql overload.
					Sql = Sql + "StockCards.SpecialCode = SpecialCodes.SpecialCode";
				}
				else if(GroupType == CSellStatusScreenGroupType.Group)
				{
					Sql = Sql + "StockCards.GroupNo = StockGroups.GroupNo";
				}
				else if(GroupType == CSellStatusScreenGroupType.Season)
				{
					Sql = Sql + "StockCards.SeasonNo = Seasons.SeasonNo";
				}
				else if(GroupType == CSellStatusScreenGroupType.Section)
				{
					Sql = Sql + "StockCards.SectionNo = Sections.SectionNo";
				}
				else if(GroupType == CSellStatusScreenGroupType.Trademark || GroupType == CSellStatusScreenGroupType.OwnTrademark)
				{
					Sql = Sql + "StockCards.TrademarkNo = Trademarks.TrademarkNo";
				}
			}

			return Sql;
		}

		/// <summary>
		/// Builds the statement for one branch. For None it returns four single-value queries
		/// joined by UNION ALL, which List reads as rows 0 to 3: sell amount, sell total, return
		/// amount, return total. Otherwise it returns one row per grouping-table row, with those
		/// sums in columns 0 to 3, the label in column 4 and, for trademarks, the OwnTrademark flag
		/// in column 5. When ConvertCurrencyPriceToTL is set, a total of 100 - 10 at currency price
		/// 30 becomes 2700.
		/// </summary>
		public string GetSql(CSellStatusScreenGroupType GroupType)
		{
			string Sql = "";

			if(GroupType == CSellStatusScreenGroupType.None)
			{
				Sql = GetSql("SellReceiptsDetail.Amount", CSellReceiptType.Sell, GroupType) +
					" UNION ALL " + 
					GetSql("(SellReceiptsDetail.TotalPrice - SellReceiptsDetail.NetTotalDiscount)" + (Settings.ConvertCurrencyPriceToTL ? " * IIF(SellReceiptsMaster.CurrencyPrice <> 0, SellReceiptsMaster.CurrencyPrice, 1)" : ""), CSellReceiptType.Sell, GroupType) + 
					" UNION ALL " +
					GetSql("SellReceiptsDetail.Amount", CSellReceiptType.Return, GroupType) +
					" UNION ALL " + 
					GetSql("(SellReceiptsDetail.TotalPrice - SellReceiptsDetail.NetTotalDiscount)" + (Settings.ConvertCurrencyPriceToTL ? " * IIF(SellReceiptsMaster.CurrencyPrice <> 0, SellReceiptsMaster.CurrencyPrice, 1)" : ""), CSellReceiptType.Return, GroupType);
			}
			else
			{
				Sql = "SELECT (" +
					GetSql("SellReceiptsDetail.Amount", CSellReceiptType.Sell, GroupType) + 
					"), (" +
					GetSql("(SellReceiptsDetail.TotalPrice - SellReceiptsDetail.NetTotalDiscount)" + (Settings.ConvertCurrencyPriceToTL ? " * IIF(SellReceiptsMaster.CurrencyPrice <> 0, SellReceiptsMaster.CurrencyPrice, 1)" : ""), CSellReceiptType.Sell, GroupType) +
					"), (" + 
					GetSql("SellReceiptsDetail.Amount", CSellReceiptType.Return, GroupType) +
					"), (" + 
					GetSql("(SellReceiptsDetail.TotalPrice - SellReceiptsDetail.NetTotalDiscount)" + (Settings.ConvertCurrencyPriceToTL ? " * IIF(SellReceiptsMaster.CurrencyPrice <> 0, SellReceiptsMaster.CurrencyPrice, 1)" : ""), CSellReceiptType.Return, GroupType) +
					")";
			}

			if(GroupType == CSellStatusScreenGroupType.Barcode)
			{
				Sql = Sql + ", StockCards.Barcode + ' - ' + StockCards.StockName";
			}
			else if(GroupType == CSellStatusScreenGroupType.SpecialCode)
			{
				Sql = Sql + ", StockCards.SpecialCode";
			}				
			else if(GroupType == CSellStatusScreenGroupType.Group)
			{
				Sql = Sql + ", StockGroups.GroupName";
			}
			else if (GroupType == CSellStatusScreenGroupType.Season)
			{
				Sql = Sql + ", Seasons.SeasonName";
			}
			else if (GroupType == CSellStatusScreenGroupType.Section)
			{
				Sql = Sql + ", Sections.SectionName";
			}
			else if(GroupType == CSellStatusScreenGroupType.Trademark || GroupType == CSellStatusScreenGroupType.OwnTrademark)
			{
				Sql = Sql + ", Trademarks.TrademarkName, Trademarks.OwnTrademark";
			}
					
			if(GroupType != CSellStatusScreenGroupType.None)
			{
				Sql = Sql + " FROM ";
			}

			if(GroupType == CSellStatusScreenGroupType.Barcode)
			{
				Sql = Sql + "StockCards";
			}
			else if(GroupType == CSellStatusScreenGroupType.SpecialCode)
			{
				// Special codes have no table of their own, so distinct codes are taken from
				// StockCards with GROUP BY, under the alias the inner condition uses.
				Sql = Sql + "(SELECT SpecialCode FROM StockCards GROUP BY SpecialCode) AS SpecialCodes";
			}				
			else if(GroupType == CSellStatusScreenGroupType.Group)
			{
				Sql = Sql + "StockGroups";
			}
			else if (GroupType == CSellStatusScreenGroupType.Season)
			{
				Sql = Sql + "Seasons";
			}
			else if (GroupType == CSellStatusScreenGroupType.Section)
			{
				Sql = Sql + "Sections";
			}	
			else if(GroupType == CSellStatusScreenGroupType.Trademark || GroupType == CSellStatusScreenGroupType.OwnTrademark)
			{
				Sql = Sql + "Trademarks";
			}
				

			// Refreshes FilterInfo for this grouping; for None it becomes null and no WHERE is
			// added.
			PrepareFilterInfo(GroupType);

			if(FilterInfo != null)
			{
				string SearchCriteria = FilterInfo.GetSearchCriteria();

				if(!string.IsNullOrEmpty(SearchCriteria))
				{
					if(GroupType == CSellStatusScreenGroupType.SpecialCode)
					{
						// Criteria name StockCards, but the outer table here is the SpecialCodes
						// alias, so every occurrence is renamed.
						SearchCriteria = SearchCriteria.Replace("StockCards", "SpecialCodes");
					}

					Sql = Sql + " WHERE " + SearchCriteria;
				}				
			}

			return Sql;
		}

		/// <summary>
		/// Adds one row with the ten columns in list order and returns it. Net columns are derived
		/// here: 12 units sold for 240 with 3 returned for 60 shows net 9 and 180. PaymentType
		/// indexes CDefinitions.PaymentTypes; List always passes an empty user name and Cash.
		/// </summary>
		public ListViewItem AddItem(string UserName, CPaymentType PaymentType, string BranchName, string ItemName, double SellAmount, decimal SellTotal, double ReturnAmount, decimal ReturnTotal, CListColor Color, bool SetAlternativeColor, CItemType ItemType)
		{
			ListViewItem Item = lvItems.Items.Add(UserName);
			Item.SubItems.Add(CDefinitions.PaymentTypes[(int)PaymentType][CCommon.LanguageIndex]);
			Item.SubItems.Add(BranchName);
            Item.SubItems.Add(ItemName);
            Item.SubItems.Add(CCommon.GetAmountText(SellAmount));
            Item.SubItems.Add(Framework.Utils.CConverter.ToCurrencyString(SellTotal));
            Item.SubItems.Add(CCommon.GetAmountText(ReturnAmount));
            Item.SubItems.Add(Framework.Utils.CConverter.ToCurrencyString(ReturnTotal));
            Item.SubItems.Add(CCommon.GetAmountText(SellAmount - ReturnAmount));
            Item.SubItems.Add(Framework.Utils.CConverter.ToCurrencyString(SellTotal - ReturnTotal));
			Item.Tag = ItemType;
			CCommon.SetListItemColor(Item, Color, SetAlternativeColor);
			return Item;
		}

		/// <summary>
		/// Rebuilds the whole list. A branch is skipped silently when it has no row in
		/// CCommon.dtBranches or its connection does not open. Every other branch adds a row per
		/// grouping value with any non-zero sum, then its subtotals. All branch sums also feed a
		/// grand total. An exception stops the listing and is shown in the framework's exception
		/// window.
		/// </summary>
		public void List()
		{
			// Called by the timer and the filter callback as well as the List command, so it
			// returns quietly; the message for missing branches lives in mniList_Click.
			if(Settings.Branches == null)
			{
				return;
			}

			// Paused while listing and restored from Settings in the outer finally, so the wait
			// counts from the end of each listing.
			tmrAutoRefresh.Enabled = false;
			lvItems.BeginUpdate();

			try
			{
				lvItems.Items.Clear();
				// Column widths depend on the grouping, which may have changed since the last
				// listing.
				lvItems_Resize(null, null);

				OleDbDataAdapter DataAdapter = null;
				DataTable dtReceipts = null;

				CSellStatusScreenGroupType GroupType = (CSellStatusScreenGroupType)cmbGroupType.SelectedIndex;

				double GrandTotalSellAmount = 0;
				decimal GrandTotalSellTotal = 0;
                
				double GrandTotalReturnAmount = 0;
				decimal GrandTotalReturnTotal = 0;

				pbProgress.Value = 0;
				// The maximum is the branch count; each step is taken in the inner finally.
				pbProgress.Maximum = Settings.Branches.Length;

				for (int i = 0; i < Settings.Branches.Length; i++)
				{
					int RowIndex = CDataSearch.Search(CCommon.dtBranches, "BranchNo", Settings.Branches[i]);

					if (RowIndex == -1)
					{
						continue;
					}

					string BranchName = (string)CCommon.dtBranches.DefaultView[RowIndex]["BranchName"];

					// Reopens the shared connection for this branch; on failure the branch is
					// skipped before the try, so there is nothing to close.
					if (!CCommon.OpenConnection(Connection, Settings.Branches[i]))
					{
						continue;
					}

					double TotalSellAmount = 0;
					decimal TotalSellTotal = 0;

					double TotalReturnAmount = 0;
					decimal TotalReturnTotal = 0;
                    
                    double TotalOwnTrademarkSellAmount = 0;
                    decimal TotalOwnTrademarkSellTotal = 0;

                    double TotalOwnTrademarkReturnAmount = 0;
                    decimal TotalOwnTrademarkReturnTotal = 0;
                    
                    double NotTotalOwnTrademarkSellAmount = 0;
                    decimal NotTotalOwnTrademarkSellTotal = 0;

                    double NotTotalOwnTrademarkReturnAmount = 0;
                    decimal NotTotalOwnTrademarkReturnTotal = 0;

					try
					{
						// DataAdapter and dtReceipts are passed by ref, so the same variables
						// carry over from branch to branch.
						CDataProcesses.FillDataTable(Connection, null, ref DataAdapter, ref dtReceipts, null, GetSql(GroupType));
                        
                        int SubTotalItemCount = 0;

						for (int j = 0; j < dtReceipts.DefaultView.Count; j++)
						{
                            // For None the four sums arrive as four rows, so only the pass with j
                            // = 0 does work and reads all four rows at once.
                            if(GroupType == CSellStatusScreenGroupType.None && j > 0)
                            {
                                continue;
                            }
                            
                            double SellAmount = 0;
                            decimal SellTotal = 0;

                            double ReturnAmount = 0;
                            decimal ReturnTotal = 0;

                            if(GroupType == CSellStatusScreenGroupType.None)
                            {
                                SellAmount = Framework.Utils.CConverter.ToDouble(dtReceipts.DefaultView[0][0]);   //SATIŞ MİKTARI
                                SellTotal = Framework.Utils.CConverter.ToDecimal(dtReceipts.DefaultView[1][0]);     //SATIŞ TUTARI

                                ReturnAmount = Framework.Utils.CConverter.ToDouble(dtReceipts.DefaultView[2][0]);  //İADE MİKTARI
                                ReturnTotal = Framework.Utils.CConverter.ToDecimal(dtReceipts.DefaultView[3][0]);   //İADE TUTARI
                            }
                            else
                            {
                                SellAmount = Framework.Utils.CConverter.ToDouble(dtReceipts.DefaultView[j][0]);       //SATIŞ MİKTARI
                                SellTotal = Framework.Utils.CConverter.ToDecimal(dtReceipts.DefaultView[j][1]);       //SATIŞ TUTARI

                                ReturnAmount = Framework.Utils.CConverter.ToDouble(dtReceipts.DefaultView[j][2]);     //İADE MİKTARI
                                ReturnTotal = Framework.Utils.CConverter.ToDecimal(dtReceipts.DefaultView[j][3]);       //İADE TUTARI


                                // Column 5 is the OwnTrademark flag that GetSql selects; each
                                // row's sums go to the own or not-own subtotal.
                                if (GroupType == CSellStatusScreenGroupType.OwnTrademark)
                                {
                                    if ((bool)dtReceipts.DefaultView[j][5] == true)
                                    {
                                        TotalOwnTrademarkSellAmount += SellAmount;                                 //MARKAMIZ SATIŞ MİKTARI
                                        TotalOwnTrademarkSellTotal += SellTotal;                                   //MARKAMIZ SATIŞ TUTARI

                                        TotalOwnTrademarkReturnAmount += ReturnAmount;                             //MARKAMIZ İADE MİKTARI
                                        TotalOwnTrademarkReturnTotal += ReturnTotal;                               //MARKAMIZ İADE TUTARI

                                    }
                                    else
                                    {
                                        NotTotalOwnTrademarkSellAmount += SellAmount;                              //MARKAMIZ OLMAYAN SATIŞ MİKTARI
                                        NotTotalOwnTrademarkSellTotal += SellTotal;                                //MARKAMIZ OLMAYAN SATIŞ TUTARI

                                        NotTotalOwnTrademarkReturnAmount += ReturnAmount;                          //MARKAMIZ OLMAYAN İADE MİKTARI
                                        NotTotalOwnTrademarkReturnTotal += ReturnTotal;                            //MARKAMIZ OLMAYAN İADE TUTARI

                                    }
                                }
                            }

							// Rows whose four sums are all zero are neither shown nor counted, so
							// groups without sales or returns in the range do not appear.
							if(SellAmount != 0 || SellTotal != 0 || ReturnAmount != 0 || ReturnTotal != 0)
							{
								string ItemName = "";

								if(GroupType != CSellStatusScreenGroupType.None)
								{
									ItemName = (string)dtReceipts.DefaultView[j][4];
								}

                                // With OwnTrademark only own-brand rows are shown one by one;
                                // other brands still count toward the branch subtotal and the
                                // not-own subtotal.
                                if ((GroupType != CSellStatusScreenGroupType.OwnTrademark) || (GroupType == CSellStatusScreenGroupType.OwnTrademark 
                                    && ((bool)dtReceipts.DefaultView[j][5] == true)))
                                {
                                    AddItem("", CPaymentType.Cash, BranchName, ItemName, SellAmount, SellTotal, ReturnAmount, ReturnTotal, Settings.ItemsColor, true, CItemType.Item);
                                }

								TotalSellAmount += SellAmount;
								TotalSellTotal += SellTotal;
							
								TotalReturnAmount += ReturnAmount;
								TotalReturnTotal += ReturnTotal;

                                SubTotalItemCount++;
							}
						}

                        // Two extra subtotal rows split the branch by the OwnTrademark flag, each
                        // only when it has a non-zero sum.
                        if (GroupType == CSellStatusScreenGroupType.OwnTrademark)
                        {
                            if (TotalOwnTrademarkSellAmount != 0 || TotalOwnTrademarkSellTotal != 0 || TotalOwnTrademarkReturnAmount != 0 || TotalOwnTrademarkReturnTotal != 0)
                            {
                                AddItem("", CPaymentType.Cash, CRegional.SellStatusScreen_Messages[0][CCommon.LanguageIndex], CRegional.SellStatusScreen_Messages[1][CCommon.LanguageIndex],
                                    TotalOwnTrademarkSellAmount, TotalOwnTrademarkSellTotal, TotalOwnTrademarkReturnAmount, TotalOwnTrademarkReturnTotal, Settings.SubTotalsColor, false, CItemType.SubTotal);
                            }

                            if (NotTotalOwnTrademarkSellAmount != 0 || NotTotalOwnTrademarkSellTotal != 0 || NotTotalOwnTrademarkReturnAmount != 0 || NotTotalOwnTrademarkReturnTotal != 0)
                            {
                                AddItem("", CPaymentType.Cash, CRegional.SellStatusScreen_Messages[2][CCommon.LanguageIndex], CRegional.SellStatusScreen_Messages[3][CCommon.LanguageIndex],
                                    NotTotalOwnTrademarkSellAmount, NotTotalOwnTrademarkSellTotal, NotTotalOwnTrademarkReturnAmount, NotTotalOwnTrademarkReturnTotal, Settings.SubTotalsColor, false, CItemType.SubTotal);
                            }
                        }


						// The branch subtotal appears only when grouping and at least one row
						// passed the zero check; for None the single branch row already is the
						// total.
						if(GroupType != CSellStatusScreenGroupType.None && SubTotalItemCount > 0)
						{
							AddItem("", CPaymentType.Cash, CRegional.SellStatusScreen_Messages[4][CCommon.LanguageIndex], "", TotalSellAmount, TotalSellTotal, TotalReturnAmount, TotalReturnTotal, Settings.SubTotalsColor, false, CItemType.SubTotal);
						}
					
						GrandTotalSellAmount += TotalSellAmount;
						GrandTotalSellTotal += TotalSellTotal;
					
						GrandTotalReturnAmount += TotalReturnAmount;
						GrandTotalReturnTotal += TotalReturnTotal;
					}
					finally
					{
						pbProgress.Value++;
						// Runs even when the query throws, so the connection is closed before the
						// exception reaches the outer catch.
						CCommon.CloseConnection(Connection);
					}
				}

				// Added only when something was listed and more than one branch is configured. For
				// example, branch A sells 10 and returns 2, and branch B sells 5: the row shows 15
				// sold, 2 returned and net 13.
				if (lvItems.Items.Count > 0 &&  Settings.Branches.Length > 1)
				{
					AddItem("", CPaymentType.Cash, CRegional.SellStatusScreen_Messages[5][CCommon.LanguageIndex], "", GrandTotalSellAmount, GrandTotalSellTotal, GrandTotalReturnAmount, GrandTotalReturnTotal, Settings.GrandTotalColor, false, CItemType.GrandTotal);
				}
			}
			catch(Exception Ex) 
			{
				CExceptionWindowsHelper.Show(Ex);
			}
			finally
			{
				lvItems.EndUpdate();
				tmrAutoRefresh.Enabled = Settings.AutoRefresh;
			}
		}
		#endregion

		#region Events

		private void cmbGroupType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Filtering needs a grouping table, so it is off for None; the button follows the menu
			// item.
			mniFilter.Enabled = cmbGroupType.SelectedIndex != (int)CSellStatusScreenGroupType.None;
			btnFilter.Enabled = mniFilter.Enabled;
		}

		private void mniFilter_Click(object sender, System.EventArgs e)
		{
			// Aligns FilterInfo with the current grouping first, so the dialog edits the same
			// object GetSql later reads.
			PrepareFilterInfo((CSellStatusScreenGroupType)cmbGroupType.SelectedIndex);

			if(FilterInfo != null)
			{
				// List is handed to the filter dialog as its callback.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(List));
			}
		}

		private void mniList_Click(object sender, System.EventArgs e)
		{
			// Unlike List, this command tells the user when no branch is configured, including an
			// empty array.
			if(Settings.Branches == null || Settings.Branches.Length == 0)
			{
				MessageBox.Show(this, CRegional.SellStatusScreen_Messages[6][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			List();
		}

		private void mniToday_Click(object sender, System.EventArgs e)
		{
			dtpStartTime.Value = DateTime.Today;
			// The range ends at 23:59:59 today, so BETWEEN covers the whole day to the second.
			dtpEndTime.Value = DateTime.Today + new TimeSpan(23, 59, 59);
		}

		private void mniSettings_Click(object sender, System.EventArgs e)
		{
			using (CfrmSellStatusScreenSettings Form = new CfrmSellStatusScreenSettings())
			{
				// Auto refresh is paused while the modal dialog is open and restored in finally
				// whatever the result; SetSettings runs only on OK.
				tmrAutoRefresh.Enabled = false;

				try
				{
					if (Form.ShowDialog(this) == DialogResult.OK)
					{
						SetSettings();
					}
				}
				finally
				{
					tmrAutoRefresh.Enabled = Settings.AutoRefresh;
				}
			}
		}

		private void mniPrintPreview_Click(object sender, System.EventArgs e)
		{
			if(lvItems.Items.Count == 0)
			{
				return;
			}

			// Preview pass; EndPrint sets ToPrinter back to true afterwards.
			ToPrinter = false;

			PrintDocument PrintDoc = new PrintDocument();
			PrintDoc.BeginPrint += new PrintEventHandler(pdDocument_BeginPrint);
			PrintDoc.PrintPage += new PrintPageEventHandler(pdDocument_PrintPage);
			PrintDoc.EndPrint += new PrintEventHandler(pdDocument_EndPrint);

			PrintPreviewDialog PrintPreviewDlg = new PrintPreviewDialog();
			PrintPreviewDlg.Document = PrintDoc;
			PrintPreviewDlg.FindForm().Icon = this.Icon;
			PrintPreviewDlg.FindForm().WindowState = FormWindowState.Maximized;

			try
			{
				// Page size and orientation come from Settings.PrintInfo, with its millimeter
				// values converted by MillimeterToPixel.
				CCommon.SetPrintDocumentPageSettings(PrintDoc, CCommon.MillimeterToPixel(Settings.PrintInfo.PaperWidth), CCommon.MillimeterToPixel(Settings.PrintInfo.PaperHeight), Settings.PrintInfo.Orientation);
				PrintPreviewDlg.ShowDialog(this);
			}
			catch(Exception Ex) 
			{
				CExceptionWindowsHelper.Show(Ex);
			}

			PrintDoc.Dispose();
			PrintPreviewDlg.Dispose();
		}

		private void mniPrint_Click(object sender, System.EventArgs e)
		{
			if(lvItems.Items.Count == 0)
			{
				return;
			}

			ToPrinter = true;

			PrintDocument PrintDoc = new PrintDocument();
			PrintDoc.BeginPrint += new PrintEventHandler(pdDocument_BeginPrint);
			PrintDoc.PrintPage += new PrintPageEventHandler(pdDocument_PrintPage);
			PrintDoc.EndPrint += new PrintEventHandler(pdDocument_EndPrint);

			PrintDialog PrintDlg = new PrintDialog();
			PrintDlg.Document = PrintDoc;

			// Page settings are applied only after the user confirms; on cancel the document is
			// disposed unprinted.
			if(PrintDlg.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					CCommon.SetPrintDocumentPageSettings(PrintDoc, CCommon.MillimeterToPixel(Settings.PrintInfo.PaperWidth), CCommon.MillimeterToPixel(Settings.PrintInfo.PaperHeight), Settings.PrintInfo.Orientation);
					PrintDoc.Print();
				}
				catch(Exception Ex) 
				{
					CExceptionWindowsHelper.Show(Ex);
				}
			}

			PrintDoc.Dispose();
			PrintDlg.Dispose();
		}

		private void mniClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The buttons forward to their menu handlers, so both paths share the same checks.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			mniFilter_Click(sender, e);
		}

		private void btnList_Click(object sender, System.EventArgs e)
		{
			mniList_Click(sender, e);
		}

		private void btnToday_Click(object sender, System.EventArgs e)
		{
			mniToday_Click(sender, e);
		}

		/// <summary>
		/// Each tick reruns List with the current range and grouping.
		/// </summary>
		private void tmrAutoRefresh_Tick(object sender, System.EventArgs e)
		{
			List();
		}

		private void lvItems_Resize(object sender, System.EventArgs e)
		{
            // The item name column is empty when not grouping, so with None it gets width 0.
            int w4 = cmbGroupType.SelectedIndex != (int)CSellStatusScreenGroupType.None ? 200 : 0;

            // One width per column in lvItems order; a Show* flag that is off gives 0 for that
            // column.
            CWindowsHelper.ResizeListViewColumns (lvItems, new int[] {Settings.ShowUserName ? 100 : 0, 
                 Settings.ShowPaymentType ? 100 : 0,
                 Settings.ShowBranchName ? 100 : 0, 
                 Settings.ShowItemName ? (w4) : 0,
                 Settings.ShowSellAmount ? 100 : 0, 
                 Settings.ShowSellTotal ? 100 : 0, 
                 Settings.ShowReturnAmount ? 100 : 0, 
                 Settings.ShowReturnTotal ? 100 : 0,
                 Settings.ShowNetSellAmount ? 100 : 0, 
                 Settings.ShowNetSellTotal ? 100 : 0 });
		}

		/// <summary>
		/// Each pass, whether preview rendering or printing, restarts at page 0 and item 0.
		/// </summary>
		public void pdDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			PageIndex = 0;
			ItemIndex = 0;
		}

		private void pdDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// The margins are passed by ref, so SetPaperSpaces may change them inside the shared
			// settings on each page.
			CCommon.SetPaperSpaces(e.Graphics, ref Settings.PrintInfo.PaperLeftSpace, ref Settings.PrintInfo.PaperTopSpace);

			ListViewPrinter.PrintInfo = Settings.PrintInfo;

			// Page numbers are drawn only for cut-sheet printing; PageIndex counts from 0, so 1 is
			// added.
			if(!Settings.PrintInfo.PrintToContinuousPaper)
			{
				ListViewPrinter.DrawPageIndex(e.Graphics, Framework.Drawing.CGraphicsHelper.SetPageUnit(e.Graphics, System.Drawing.GraphicsUnit.Display, Settings.PrintInfo.Font.ToFont(), ToPrinter), e.PageBounds, PageIndex + 1);
			}

			// DrawListView continues from ItemIndex, advances both cursors and returns whether
			// rows remain, ending the job when false.
			e.HasMorePages = ListViewPrinter.DrawListView(lvItems, Settings.PrintInfo, e.Graphics, ref PageIndex, ref ItemIndex, ToPrinter);
		}

		public void pdDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Restores the default so only an explicit preview runs with ToPrinter false.
			ToPrinter = true;
		}
		#endregion
	}
}
