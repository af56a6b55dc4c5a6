/*
 * Shows personnel receipts in a read-only grid inside a modal window, with each row joined to
 * personnel, depot, currency and receipt-type names. Toolbar clicks, grid double-clicks and the
 * new-receipt type menu all go through one dispatcher. On construction the form sets its texts,
 * builds the type menu, fills the receipt table and then loads the personnel and currency lookup
 * tables. The detail form receives those lookup tables together with the shared adapter, table and
 * binding context. Each new receipt first gets column defaults, then a row is added through the
 * binding context and the detail form opens on it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	/// <summary>
	/// Personel Fişleri (Avans, Borçlandırma, Tahsilat, Ödeme Fişleri)
	/// </summary>
	public class CfrmPersonnelReceipts : CfrmBaseForm
	{
		private StatusBar stbStatus;
		private DataGridEx dgDataGrid;
		public ToolBar tlbToolbar;
		public ToolBarButton btnNew;
		public ToolBarButton btnEdit;
		public ToolBarButton btnDelete;
		private ToolBarButton btnSeparator1;
		private ToolBarButton btnFind;
		private ToolBarButton btnFilter;
		private ToolBarButton btnSeparator2;
		private ToolBarButton btnRecordInfo;
		private ToolBarButton btnSeparator3;
		public ToolBarButton btnClose;
		private System.Windows.Forms.ContextMenu cmReceiptType;
		private System.Windows.Forms.ToolTip ttToolTip;
		private ToolBarButton btnReports;
		private ToolBarButton btnSeparator4;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.ComponentModel.IContainer components;
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable Table;
		private OleDbDataAdapter daPersonnels;
		private DataTable dtPersonnels;

		/// <summary>
		/// Find and filter state lives as long as the form, so earlier criteria are kept between
		/// dialogs, and the filter's criteria feed GetQuery on every reload.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.PersonnelReceipts);
		private CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.PersonnelReceipts);
		private DataTable dtCurrencies;

		/// <summary>
		/// Personel Fişleri (Avans, Borçlandırma, Tahsilat, Ödeme Fişleri)
		/// </summary>
		public CfrmPersonnelReceipts()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it fills the menus and the grid that the
			// designer code creates.
			OnCreateForm();
		}

		/// <summary>
		/// Kullanılan tüm kaynakların temizlenmesi.
		/// </summary>
		/// <param name="disposing">Yönetilen kaynaklar elden çıkartılmalı ise doğru; aksi halde yanlış.</param>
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
		/// <summary>
		/// Tasarımcı desteği için gerekli bir metot - bu metodun içeriğini 
		/// kod düzenleyici ile değiştirmeyin.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.stbStatus = new System.Windows.Forms.StatusBar();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnNew = new System.Windows.Forms.ToolBarButton();
            this.cmReceiptType = new System.Windows.Forms.ContextMenu();
            this.btnEdit = new System.Windows.Forms.ToolBarButton();
            this.btnDelete = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.btnFind = new System.Windows.Forms.ToolBarButton();
            this.btnFilter = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.btnClose = new System.Windows.Forms.ToolBarButton();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnReports = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.cmReports = new System.Windows.Forms.ContextMenu();

            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();

            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 431);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(712, 22);
            this.stbStatus.TabIndex = 12;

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
            this.dgDataGrid.TabIndex = 13;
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
                this.btnRecordInfo,
                this.btnSeparator4,
                this.btnClose
            });
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new System.Drawing.Size(712, 28);
            this.tlbToolbar.TabIndex = 25;
            this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbToolbar.Wrappable = false;
            this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);

            // 
            // btnNew
            // 
            this.btnNew.DropDownMenu = this.cmReceiptType;
            this.btnNew.ImageIndex = 0;
            this.btnNew.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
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
            // btnSeparator2
            // 
            this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;

            // 
            // btnRecordInfo
            // 
            this.btnRecordInfo.ImageIndex = 14;
            this.btnRecordInfo.Text = "Kayıt Bilgisi";
            this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";

            // 
            // btnSeparator3
            // 
            this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;

            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 4;
            this.btnClose.Text = "Kapat";
            this.btnClose.ToolTipText = "Kapat";

            // 
            // btnReports
            // 
            this.btnReports.ImageIndex = 21;
            this.btnReports.Text = "Raporlar";
            this.btnReports.ToolTipText = "Raporlar";

            // 
            // btnSeparator4
            // 
            this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;

            // 
            // CfrmPersonnelReceipts
            // 
            this.ClientSize = new System.Drawing.Size(712, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmPersonnelReceipts";
            this.Text = "Personel Fişleri";

            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			
            int A = 0;

			// The counter indexes the regional text array; only its first entry, the window title,
			// is used here.
			CCommon.SetObjectText(this, CRegional.PersonnelReceipts[A++]);
		}

		/// <summary>
		/// Bu sınıftan bir örnek türetir.
		/// </summary>
        public static void Show()
        {
            // The using block disposes the form once the modal dialog, owned by the main form,
            // closes.
            using (CfrmPersonnelReceipts frmPersonnelReceipts = new CfrmPersonnelReceipts())
                frmPersonnelReceipts.ShowDialog(CWindowsHelper.MainForm);
        }

		private void OnCreateForm()
		{
			SetLanguage();

			// Adds one menu item per receipt type, labelled in the current language, with the
			// first item as the default. A click later stores the item's position as ReceiptType,
			// so this order fixes the stored type codes.
			for (int A = 0; A < CDefinitions.PersonnelReceiptTypes.Length; A++)
				cmReceiptType.MenuItems.Add(CDefinitions.PersonnelReceiptTypes[A][CCommon.LanguageIndex], new System.EventHandler(this.ReceiptTypeMenu_Click)).DefaultItem = (A == 0);
			LoadRecords();

			// Table is only assigned by LoadRecords above, so this default has to be set after it.
			Table.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

			CDataProcesses.FillDataTable(ref daPersonnels, ref dtPersonnels, CTableInfos.Personnels, CfrmPersonnels.GetQuery(""), true);
			CCommon.LoadCurrencies(ref dtCurrencies, true);

			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.PersonnelReceipts);

			// Rapor Bas
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.PersonnelReceipts, this.BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });

			// Butonlar
			btnNew.Enabled = CCommon.UserInfo.UserRights.PersonnelReceipts_New;
			// The edit right also controls grid double-click and whether Find offers to open the
			// detail form.
			btnEdit.Enabled = CCommon.UserInfo.UserRights.PersonnelReceipts_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.PersonnelReceipts_Delete;
		}

		public void LoadRecords()
		{
			// Rebuilds the query from the current filter each time and reassigns the adapter,
			// command builder and table by reference.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.PersonnelReceipts, CfrmPersonnelReceipts.GetQuery(FilterInfo.GetSearchCriteria()));
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		/// <summary>
		/// Seçili fişin bilgi formunu açar.
		/// </summary>
		public bool ShowForm()
		{
            // The detail form shares this form's BindingContext, so it edits the current row; the
            // result is true only when it closes with OK.
            using (CfrmPersonnelReceiptInfo frmPersonnelReceiptInfo = new CfrmPersonnelReceiptInfo(BindingContext, DataAdapter, Table, daPersonnels, dtPersonnels, dtCurrencies))
                return frmPersonnelReceiptInfo.ShowDialog(this) == DialogResult.OK;
		}

		public static string GetQuery(string Filter)
		{
            // A CurrencyNo of 0 is shown as the local currency code instead of a joined code. The
            // outer joins keep receipts whose depot, personnel or currency is missing, leaving
            // those names null. Currencies is joined twice, the second time under an alias, to get
            // the personnel's own currency. The nested parentheses are the multi-join form Jet SQL
            // requires, and the newest receipt numbers come first.
            return
                @"SELECT" + CCommon.GetMaxReceiptQuery()
                + @"PersonnelReceipts.*, Personnels.Name, Personnels.Surname, Depots.DepotName,
                IIF(PersonnelReceipts.CurrencyNo = 0, '" + CCommon.TLCode + @"', Currencies.CurrencyCode) AS CurrencyCode,
                IIF(Personnels.CurrencyNo = 0, '" + CCommon.TLCode + @"', PersonnelCurrencies.CurrencyCode) AS PersonnelCurrencyCode,
                PersonnelReceiptTypes.ReceiptName AS ReceiptName
                FROM ((((PersonnelReceipts LEFT OUTER JOIN Depots ON Depots.DepotNo = PersonnelReceipts.DepotNo)
                LEFT OUTER JOIN Personnels ON Personnels.PersonnelNo = PersonnelReceipts.PersonnelNo)
                LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = PersonnelReceipts.CurrencyNo)
                LEFT OUTER JOIN Currencies AS PersonnelCurrencies ON PersonnelCurrencies.CurrencyNo = Personnels.CurrencyNo)
                LEFT OUTER JOIN _PersonnelReceiptTypes AS PersonnelReceiptTypes ON PersonnelReceiptTypes.ReceiptType = PersonnelReceipts.ReceiptType"
                + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ReceiptNo DESC";
		}

		private void ReceiptTypeMenu_Click(object sender, System.EventArgs e)
		{
			// Every default here applies to the row that AddNew creates below, so all of them must
			// be set before that call.
			Table.Columns["ReceiptNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.PersonnelReceipts);
			Table.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;

			// The menu item's position is the receipt type, so item 0 gives type 0.
			Table.Columns["ReceiptType"].DefaultValue = ((MenuItem)sender).Index;

            // The next document number is the highest stored one plus one; for example, 41 gives
            // 42.
            if (CCommon.ProgramSettings.AutoCreateDocumentNo)
                Table.Columns["DocumentNo"].DefaultValue = (CDataSearch.GetMaxValue("PersonnelReceipts", "DocumentNo") + 1);
			Table.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;

			this.BindingContext[Table].AddNew();
			ShowForm();
		}

		/// <summary>
		/// Form içindeki çeşitli kısayol makroları etkinleştirir.
		/// </summary>
		/// <param name="Button">Hangi buton tıklanıyor?</param>
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			// Clicking the button itself rather than its arrow creates a receipt of the first
			// type.
			if (Button == btnNew)
				ReceiptTypeMenu_Click(cmReceiptType.MenuItems[0], null);
			else if (Button == btnEdit)
			{
				// Edit and delete act on the current row and are skipped when the filtered view is
				// empty.
				if (Table.DefaultView.Count > 0)
					ShowForm();
			}
			else if (Button == btnDelete)
			{
				if (Table.DefaultView.Count > 0) 
                    CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true);
			}
			else if (Button == btnFind)
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(this.ShowForm) : null);
			else if (Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(this.LoadRecords));
			else if (Button == btnReports)
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			else if (Button == btnRecordInfo)
				CfrmRecordInfo.Show(this.BindingContext, Table);
            else if (Button == btnClose)
                this.Close();
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click respects the same edit right as the button.
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}

		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// All toolbar events go through the overridable dispatcher, so shortcuts and clicks
			// behave the same way.
			ToolbarButtonClick(e.Button);
		}
	}
}
