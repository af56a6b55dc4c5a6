/*
 * Lists stock cards in a grid and lets the user create, edit, delete, search, filter and report on
 * them, and fix their barcodes in bulk. It also provides static helpers that other screens use to
 * build stock-card SQL, check whether a barcode is still referenced, and post amount changes to
 * StockCards and DepotAmounts. The list table feeds the grid. Every add or edit goes through one
 * shared set of master, component and depot-amount tables plus lookup tables, which are handed to
 * the CfrmStockCardInfo dialog and copied back into the list row on OK. The constructor must store
 * the barcode before OnCreateForm runs, because a non-empty barcode makes OnCreateForm open a new
 * card at once and then show the form modally. The amount helpers work in chunks of at most 100
 * source rows on CCommon.Connection and CCommon.Transaction. When sub barcodes are active, they
 * also roll surplus or missing child units into or out of the parent card.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Framework.Data.Sql;
using Framework.Globalization;
using Framework.Exception.Windows;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// Inherits the toolbar dispatch and language hooks from CfrmBaseForm and overrides SetLanguage
	/// and ToolbarButtonClick, so the keyboard and menu paths of the base form end up in the same
	/// button handling as toolbar clicks.
	/// </summary>
	public class CfrmStockCards: CfrmBaseForm
	{
		private StatusBar stbStatus;
		/// <summary>
		/// Read-only grid bound to dtList in OnCreateForm; double-clicking it edits the current row
		/// when btnEdit is enabled.
		/// </summary>
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		/// <summary>
		/// Toolbar and its main buttons are public, so code outside the form can reach them;
		/// ToolbarButtonClick compares the clicked button by reference against these fields.
		/// </summary>
		public ToolBar tlbToolbar;
		public ToolBarButton btnNew;
		public ToolBarButton btnEdit;
		public ToolBarButton btnDelete;
		private ToolBarButton btnSeparator1;
		public ToolBarButton btnFind;
		private ToolBarButton btnSeparator2;
		private ToolBarButton btnCorrectBarcodes;
		private ToolBarButton btnSeparator3;
		private ToolBarButton btnRecordInfo;
		private ToolBarButton btnSeparator4;
		public ToolBarButton btnClose;
		private ToolBarButton btnFilter;
		private ToolTip ttToolTip;
		/// <summary>
		/// Drop-down of btnNew, filled in OnCreateForm with one item per stock card type; an item's
		/// Index becomes the StockCardType of the new card.
		/// </summary>
		private ContextMenu cmStockCardType;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Master adapter and table hold the single stock card being added, edited or deleted, not
		/// the list; they are refilled by LoadActiveStockCard or cleared before AddNew.
		/// </summary>
		private OleDbDataAdapter daMaster;
		private OleDbCommandBuilder cbMaster;
		private DataTable dtMaster;
		/// <summary>
		/// Product components of the card in dtMaster, keyed by ParentBarcode and passed with the
		/// master to the detail dialog and to DeleteRecord.
		/// </summary>
		private OleDbDataAdapter daDetail;
		private OleDbCommandBuilder cbDetail;
		private DataTable dtDetail;
		/// <summary>
		/// Per-depot amount rows of the card in dtMaster, loaded by barcode alongside the master
		/// and components.
		/// </summary>
		private OleDbDataAdapter daDepotAmounts;
		private OleDbCommandBuilder cbDepotAmounts;
		private DataTable dtDepotAmounts;
		/// <summary>
		/// List adapter and table behind the grid; rows are refreshed by LoadRecords and patched in
		/// place after each successful add or edit.
		/// </summary>
		private OleDbDataAdapter daList;
		private OleDbCommandBuilder cbList;
		private DataTable dtList;
		private ToolBarButton btnAmounts;
		/// <summary>
		/// Lookup tables for the detail dialog's choices, loaded once in OnCreateForm and shared by
		/// every add and edit during the form's lifetime.
		/// </summary>
		private DataTable dtCurrencies;
		private DataTable dtBuyVATs;
		private DataTable dtSellVATs;
		private DataTable dtProducerCompanies;
		private DataTable dtSellerCompanies;
		private DataTable dtTrademarks;
		private DataTable dtStockGroups;
		private DataTable dtSeasons;
		private DataTable dtSections;
		private DataTable dtUnits;
		private DataTable dtColors;
		private DataTable dtSizes;
		private DataTable dtRentDefinitions;
		/// <summary>
		/// One adapter shared by every optional property table; each dtPropertyN stays null unless
		/// its caption is configured.
		/// </summary>
		private OleDbDataAdapter daProperty;
		private DataTable dtProperty2;
		private DataTable dtProperty3;
		private DataTable dtProperty4;
		private DataTable dtProperty5;
		private DataTable dtProperty6;
		private DataTable dtProperty7;
		private DataTable dtProperty8;
		private DataTable dtProperty9;
		private DataTable dtProperty10;
		/// <summary>
		/// Reports button; its menu cmReports is not attached as a drop-down and is instead popped
		/// up below the button in ToolbarButtonClick.
		/// </summary>
		private ToolBarButton btnReports;
		private ToolBarButton btnSeparator5;
		private ContextMenu cmReports;
		/// <summary>
		/// Barcode passed at construction; when non-empty it becomes the default Barcode of the
		/// next new card and is then cleared by StockCardTypeMenu_Click.
		/// </summary>
		private string Barcode;
		/// <summary>
		/// Barcode is assigned after InitializeComponent and before OnCreateForm, because
		/// OnCreateForm reads it to decide whether to open a new card and show itself modally.
		/// </summary>
		public CfrmStockCards(string Barcode)
		{
			InitializeComponent();
			this.Barcode = Barcode;
			OnCreateForm();
		}
		/// <summary>
		/// Disposes the designer container, which owns the tooltip; other components are disposed
		/// by the base form through its control tree.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout: the toolbar buttons are added in the order shown; btnNew is a drop-down
		/// button whose menu is filled later in OnCreateForm; the texts set here are replaced by
		/// SetLanguage.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.cmStockCardType = new System.Windows.Forms.ContextMenu();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnAmounts = new System.Windows.Forms.ToolBarButton();
			this.btnCorrectBarcodes = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator5 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 471);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(952, 22);
			this.stbStatus.TabIndex = 10;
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
			this.dgDataGrid.Size = new System.Drawing.Size(952, 443);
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
            this.btnAmounts,
            this.btnCorrectBarcodes,
            this.btnSeparator4,
            this.btnRecordInfo,
            this.btnSeparator5,
            this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(952, 28);
			this.tlbToolbar.TabIndex = 14;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnNew
			// 
			this.btnNew.DropDownMenu = this.cmStockCardType;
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
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnAmounts
			// 
			this.btnAmounts.ImageIndex = 9;
			this.btnAmounts.Text = "Miktarlar";
			this.btnAmounts.ToolTipText = "Miktarlar";
			// 
			// btnCorrectBarcodes
			// 
			this.btnCorrectBarcodes.ImageIndex = 7;
			this.btnCorrectBarcodes.Text = "Barkodları Düzelt";
			this.btnCorrectBarcodes.ToolTipText = "Barkodları Düzelt";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator5
			// 
			this.btnSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// CfrmStockCards
			// 
			this.ClientSize = new System.Drawing.Size(952, 493);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmStockCards";
			this.Text = "Ürünler";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#region Statics
		/// <summary>
		/// Shows the list modally and disposes it when closed; passing a barcode starts a new card
		/// with that barcode first.
		/// </summary>
		public static void Show(IWin32Window owner, string Barcode)
		{
			using(CfrmStockCards Form = new CfrmStockCards(Barcode))
			{
				Form.ShowDialog(owner);
			}
		}
		/// <summary>
		/// Called when a scanned barcode matches no card: asks whether to create one, then checks
		/// the StockCards_New right before opening the form, and shows a warning message instead if
		/// the right is missing.
		/// </summary>
		public static void ShowNotFoundNewStockCard(string Barcode)
		{
			if(MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if(CCommon.UserInfo.UserRights.StockCards_New)
				{
					// The empty using block is intentional in effect: with a non-empty barcode the
					// constructor itself shows the dialog modally, so the block only disposes the
					// form after that dialog closes.
					using(new CfrmStockCards(Barcode))
					{
					}
				}
				else
					MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		#endregion
		#region Language
		/// <summary>
		/// Applies regional texts to the form caption and to every non-separator button, reusing
		/// common toolbar captions and the stock-card entries for Amounts and Correct Barcodes.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			CCommon.SetObjectText(this, CRegional.StockCards[0]);
			CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
			CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
			CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
			CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
			CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);
			CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
			CCommon.SetObjectText(btnAmounts, CRegional.StockCards[1]);
			CCommon.SetObjectText(btnCorrectBarcodes, CRegional.StockCards[2]);
			CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
			CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);
		}
		#endregion
		#region Functions
		/// <summary>
		/// FindInfo drives the search dialog over the list; FilterInfo holds the filter criteria
		/// that LoadRecords turns into the list query.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.StockCards);
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.StockCards);
		private void OnCreateForm()
		{
			//Language
			SetLanguage();
			//Menü ayarları
			int i;
			// Menu order must match the type values, because StockCardTypeMenu_Click stores the
			// clicked item's Index as StockCardType and btnNew picks the item at the
			// DefaultStockCardType index.
			for(i = 0; i < CDefinitions.StockCardTypes.Length; i++) cmStockCardType.MenuItems.Add(CDefinitions.StockCardTypes[i][CCommon.LanguageIndex], new EventHandler(StockCardTypeMenu_Click)).DefaultItem = (i == (int)CCommon.ProgramSettings.DefaultStockCardType);
			//Tabloların doldurulması
			LoadRecords();
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.StockCards, BindingContext, dtList, new ToolBarButton[]{btnReports, btnSeparator2});
			// Master, component and depot tables are created here with their adapters, so that
			// column defaults below can be set before any card is opened; LoadActiveStockCard and
			// AddNew fill them later.
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.StockCards, CfrmStockCards.GetQueryByBarcode(""));
			dtMaster.Columns["Active"].DefaultValue = true;
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.ProductComponents, GetDetailQueryByBarcode(""));
			dtDetail.Columns["Amount"].DefaultValue = 1;
			CDataProcesses.FillDataTable(ref daDepotAmounts, ref cbDepotAmounts, ref dtDepotAmounts, CTableInfos.DepotAmounts, CfrmStockCards.GetDepotAmountsQueryByBarcode(""));
			CCommon.LoadCurrencies(ref dtCurrencies, true);
			CDataProcesses.FillDataTable(ref daMaster, ref dtBuyVATs, CTableInfos.VATs, CfrmVATs.GetQuery(""));
			// Gives the sell VAT list its own table instance, so it keeps its own position in a
			// BindingContext, separate from the buy VAT list.
			dtSellVATs = dtBuyVATs.Copy();
			CDataProcesses.FillDataTable(ref daMaster, ref dtProducerCompanies, CTableInfos.Companies, CfrmCompanies.GetProducersQuery(), true);
			CDataProcesses.FillDataTable(ref daMaster, ref dtSellerCompanies, CTableInfos.Companies, CfrmCompanies.GetSellersQuery(), true);
			CDataProcesses.FillDataTable(ref daMaster, ref dtTrademarks, CTableInfos.Trademarks, CfrmTrademarks.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daMaster, ref dtStockGroups, CTableInfos.StockGroups, CfrmStockGroups.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daMaster, ref dtSeasons, CTableInfos.Seasons, CfrmSeasons.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daMaster, ref dtSections, CTableInfos.Sections, CfrmSections.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daMaster, ref dtUnits, CTableInfos.Units, CfrmUnits.GetQuery(""));
			CDataProcesses.FillDataTable(ref daMaster, ref dtColors, CTableInfos.Colors, CfrmColors.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daMaster, ref dtSizes, CTableInfos.Sizes, CfrmSizes.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daMaster, ref dtRentDefinitions, CTableInfos.RentDefinitionsMaster, CfrmRentDefinitions.GetMasterQuery(""), true);
			// Property tables are loaded only when their caption is set; caption index is the
			// property number minus one, so caption 1 controls Property2. Unloaded tables remain
			// null and are passed that way to the detail dialog.
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[1]))
				CCommon.FillPropertyTable(ref daProperty, ref dtProperty2, "Property2");
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[2]))
				CCommon.FillPropertyTable(ref daProperty, ref dtProperty3, "Property3");
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[3]))
				CCommon.FillPropertyTable(ref daProperty, ref dtProperty4, "Property4");
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[4]))
				CCommon.FillPropertyTable(ref daProperty, ref dtProperty5, "Property5");
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[5]))
				CCommon.FillPropertyTable(ref daProperty, ref dtProperty6, "Property6");
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[6]))
				CCommon.FillPropertyTable(ref daProperty, ref dtProperty7, "Property7");
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[7]))
				CCommon.FillPropertyTable(ref daProperty, ref dtProperty8, "Property8");
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[8]))
				CCommon.FillPropertyTable(ref daProperty, ref dtProperty9, "Property9");
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[9]))
				CCommon.FillPropertyTable(ref daProperty, ref dtProperty10, "Property10");
			// New cards take their types, currencies, VAT rates and payment flags from program
			// settings through these column defaults, which apply to the row created by AddNew.
			dtMaster.Columns["StockCardType"].DefaultValue = (byte)CCommon.ProgramSettings.DefaultStockCardType;
			dtMaster.Columns["StockSellType"].DefaultValue = (byte)CCommon.ProgramSettings.DefaultStockSellType;
			dtMaster.Columns["CurrencyNo"].DefaultValue = CCommon.ProgramSettings.DefaultCurrencyNo;
			dtMaster.Columns["CurrencyNo2"].DefaultValue = CCommon.ProgramSettings.DefaultCurrencyNo2;
			dtMaster.Columns["CurrencyNo3"].DefaultValue = CCommon.ProgramSettings.DefaultCurrencyNo3;
			dtMaster.Columns["BuyVATInside"].DefaultValue = true;
			dtMaster.Columns["SellVATInside"].DefaultValue = true;
			dtMaster.Columns["BuyVAT"].DefaultValue = CCommon.ProgramSettings.DefaultBuyVAT;
			dtMaster.Columns["SellVAT"].DefaultValue = CCommon.ProgramSettings.DefaultSellVAT;
			// BarcodeType is stored one below the program setting's value; the Correct Barcodes
			// action adds 1 when reading and subtracts 1 when writing, so both sides must keep
			// this offset.
			dtMaster.Columns["BarcodeType"].DefaultValue = (byte)CCommon.ProgramSettings.DefaultBarcodeType - 1;
			dtMaster.Columns["CreditCard"].DefaultValue = true;
			dtMaster.Columns["Ticket"].DefaultValue = true;
			dtMaster.Columns["OnCredit"].DefaultValue = true;
			dtMaster.Columns["InScore"].DefaultValue = true;
			// The first unit in the default view becomes the default unit; with no units the
			// column keeps no default.
			if(dtUnits.DefaultView.Count > 0) dtMaster.Columns["UnitNo"].DefaultValue = dtUnits.DefaultView[0]["UnitNo"];
			//Tablonun Gösterilmesi
			dgDataGrid.DataSource = dtList;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.StockCards);
			//Button visibleları
			btnNew.Enabled = CCommon.UserInfo.UserRights.StockCards_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.StockCards_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.StockCards_Delete;
			btnAmounts.Enabled = CCommon.UserInfo.UserRights.ShowAmountInStockList;
			//Barkod okutulduktan sonraki işlemler
			if(!string.IsNullOrEmpty(Barcode))
			{
				// The form is shown non-modally so the new-card dialog has a visible owner, then
				// hidden, because ShowDialog cannot be called on a form that is already visible.
				Show();
				// Without the StockCards_New right no card is created; a warning is shown and the
				// empty list still opens modally.
				if(CCommon.UserInfo.UserRights.StockCards_New)
					ToolbarButtonClick(btnNew);
				else
					MessageBox.Show(this, CRegional.StockCards_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Hide();
				ShowDialog(Owner);
			}
		}
		/// <summary>
		/// Reloads the grid with the current filter: either the full stock-card query or the
		/// lighter list query, which includes amount columns only if the user may see amounts. The
		/// status bar and its tooltip then describe the filter and the row count.
		/// </summary>
		public void LoadRecords()
		{
			string Query;
			if(CCommon.ProgramSettings.LoadAllStockCardFields)
				Query = CfrmStockCards.GetQuery(FilterInfo.GetSearchCriteria());
			else
				Query = CfrmStockCards.GetListQuery(FilterInfo.GetSearchCriteria(), CCommon.UserInfo.UserRights.ShowAmountInStockList);
			CDataProcesses.FillDataTable(ref daList, ref cbList, ref dtList, CTableInfos.StockCards, Query, false, true, false);
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, dtList));
		}
		/// <summary>
		/// Double-click is treated as the Edit button, and only while that button is enabled.
		/// </summary>
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if(btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}
		//Özel Fonksiyonlar
		public bool ShowForm()
		{
			// Opens the detail dialog on the shared master, detail, depot and lookup tables; true
			// means the user confirmed with OK. The caller must have loaded or added the master
			// row first.
			using(CfrmStockCardInfo Form = new CfrmStockCardInfo(BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDepotAmounts, dtDepotAmounts, dtCurrencies, dtBuyVATs, dtSellVATs, dtProducerCompanies, dtSellerCompanies, dtTrademarks, dtStockGroups, dtSeasons, dtSections, dtUnits, dtColors, dtSizes, dtRentDefinitions, daProperty, dtProperty2, dtProperty3, dtProperty4, dtProperty5, dtProperty6, dtProperty7, dtProperty8, dtProperty9, dtProperty10))
				return Form.ShowDialog(this) == DialogResult.OK;
		}
		/// <summary>
		/// Loads the current list row's card, shows the dialog, and on OK copies the master data
		/// into the list and accepts the changes, so the list does not keep pending edits that a
		/// later update would try to write.
		/// </summary>
		public bool EditForm()
		{
			//Aktif kartı belirle
			LoadActiveStockCard();
			bool Result = ShowForm();
			if(Result)
			{
				CDataProcesses.CopyDataTableToDataTable(dtList, dtMaster);
				dtList.AcceptChanges();
			}
			return Result;
		}
		/// <summary>
		/// Uses the list's current position in the form's BindingContext to read the barcode and
		/// refill master, components and depot amounts for that card. Callers check that the list
		/// view is not empty first.
		/// </summary>
		public void LoadActiveStockCard()
		{
			CDataProcesses.FillDataTable(ref daMaster, ref dtMaster, CTableInfos.StockCards, GetQueryByBarcode((string)dtList.DefaultView[BindingContext[dtList].Position]["Barcode"]));
			CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.ProductComponents, GetDetailQueryByBarcode((string)dtList.DefaultView[BindingContext[dtList].Position]["Barcode"]));
			CDataProcesses.FillDataTable(ref daDepotAmounts, ref dtDepotAmounts, CTableInfos.DepotAmounts, GetDepotAmountsQueryByBarcode((string)dtList.DefaultView[BindingContext[dtList].Position]["Barcode"]));
		}
		/// <summary>
		/// Starts a new card of the clicked type: the defaults are set first, then the three
		/// working tables are cleared and one master row is added, so the dialog opens on a single
		/// fresh card.
		/// </summary>
		private void StockCardTypeMenu_Click(object sender, System.EventArgs e)
		{
			if(!string.IsNullOrEmpty(Barcode)) dtMaster.Columns["Barcode"].DefaultValue = Barcode;
			// The menu item Index is used directly as the StockCardType value; for example, the
			// third item makes StockCardType 2.
			dtMaster.Columns["StockCardType"].DefaultValue = ((MenuItem)sender).Index;
			dtMaster.Clear();
			dtDetail.Clear();
			dtDepotAmounts.Clear();
			BindingContext[dtMaster].AddNew();
			if(ShowForm())
			{
				CDataProcesses.CopyDataTableToDataTable(dtList, dtMaster);
				dtList.AcceptChanges();
			}
			// A scanned barcode is used once; it is cleared afterwards so later New clicks do not
			// reuse it.
			if(!string.IsNullOrEmpty(Barcode))
			{
				Barcode = "";
				dtMaster.Columns["Barcode"].DefaultValue = "";
			}
		}
		//Toolbar Fonksiyonları
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if(Button == btnNew)
			{
				// New acts like choosing the default stock card type from the drop-down menu.
				StockCardTypeMenu_Click(cmStockCardType.MenuItems[(int)CCommon.ProgramSettings.DefaultStockCardType], null);
			}
			else if(Button == btnEdit)
			{
				if(dtList.DefaultView.Count > 0)
				{
					EditForm();
				}
			}
			else if(Button == btnDelete)
			{
				// Deletion is allowed only when the list has a row and IsRecordUsed finds no
				// reference; IsRecordUsed itself shows the reason when it refuses.
				if((dtList.DefaultView.Count > 0) && (!CfrmStockCards.IsRecordUsed((string)(BindingContext[dtList].Current as DataRowView)["Barcode"])))
				{
					//Aktif kartı belirle
					LoadActiveStockCard();
					CDataProcesses.DeleteRecord(BindingContext, null, dtList, daMaster, dtMaster, daDetail, dtDetail, daDepotAmounts, dtDepotAmounts, null, null, true, true);
				}
			}
			else if(Button == btnFind)
			{
				// The find dialog gets EditForm as its callback only when editing is allowed;
				// otherwise it passes null.
				CfrmFind.ShowFind(BindingContext, FindInfo, dtList, btnEdit.Enabled ? (CallbackWithoutParam)EditForm : null);
			}
			else if(Button == btnFilter)
			{
				// LoadRecords is passed as the callback, so applying a filter reloads the grid.
				CfrmFilter.ShowFilter(FilterInfo, LoadRecords);
			}
			else if(Button == btnReports)
			{
				// Pops up the reports menu just below the Reports button, in toolbar coordinates.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			else if(Button == btnAmounts)
			{
				if(dtList.DefaultView.Count > 0)
				{
					CfrmBranchDepotAmounts.Show((string)(BindingContext[dtList].Current as DataRowView)["Barcode"], (string)(BindingContext[dtList].Current as DataRowView)["StockName"]);
				}
			}
			else if(Button == btnCorrectBarcodes)
			{
				// After the user confirms, runs through every row of the list view, asks
				// CBarcodeProcesses to correct each barcode and its type, and writes each row back
				// separately.
				if(dtList.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.StockCards_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					bool Corrected;
					Bokai.Barcodes.BarcodeType BarcodeType;
					string Barcode, OldStatus;
					// Processes pending window messages, such as repainting after the question box
					// closes, before the long loop starts.
					Application.DoEvents();
					Corrected = false;
					OldStatus = stbStatus.Text;
					try
					{
						for(int i = 0; i < dtList.DefaultView.Count; i++)
						{
							// The stored type is one less than the Bokai barcode type, so 1 is
							// added here and subtracted again when the value is written back.
							BarcodeType = (Bokai.Barcodes.BarcodeType)((byte)dtList.DefaultView[i]["BarcodeType"] + 1);
							Barcode = (string)dtList.DefaultView[i]["Barcode"];
							CBarcodeProcesses.GetCorrectedBarcode(ref BarcodeType, ref Barcode, ref Corrected);
							try
							{
								// When the barcode could not be corrected, the user chooses
								// whether to save the row as it is; No stops the loop and selects
								// that row in the grid.
								if(!Corrected)
								{
									if(MessageBox.Show(this, string.Format(CRegional.StockCards_Messages[4][CCommon.LanguageIndex], dtList.DefaultView[i]["Barcode"], dtList.DefaultView[i]["StockName"]), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
									{
										BindingContext[dtList].Position = i;
										break;
									}
								}
								dtList.DefaultView[i]["BarcodeType"] = (byte)BarcodeType - 1;
								dtList.DefaultView[i]["Barcode"] = Barcode;
								dtList.DefaultView[i].EndEdit();
								// Each row is saved on its own, so a failure affects only the row
								// being written.
								CDataProcesses.UpdateRecord(false, BindingContext, daList, dtList, false);
							}
							catch(System.Exception e)
							{
								// On a failed save the pending edits are discarded, the error is
								// shown, and the user decides whether to go on; No selects the
								// failing row and stops.
								BindingContext[dtList].CancelCurrentEdit();
								dtList.RejectChanges();
								CExceptionWindowsHelper.Show(e);
								if(MessageBox.Show(this, string.Format(CRegional.StockCards_Messages[5][CCommon.LanguageIndex], dtList.DefaultView[i]["Barcode"], dtList.DefaultView[i]["StockName"]), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
								{
									BindingContext[dtList].Position = i;
									break;
								}
							}
							// Progress shows completed rows as a rounded percentage; with 8 rows,
							// after the first row 1/8*100 = 12.5 becomes 12, because Math.Round
							// rounds halves to even.
							stbStatus.Text = "%" + Math.Round((float)(i + 1) / (float)dtList.DefaultView.Count * 100).ToString() + " " + CRegional.StockCards_Messages[15][CCommon.LanguageIndex];
						}
						// The completion message is shown after the loop ends, also when the user
						// stopped it early.
						MessageBox.Show(this, CRegional.StockCards_Messages[6][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					finally
					{
						// The previous status text comes back even if an exception escapes the
						// loop.
						stbStatus.Text = OldStatus;
					}
				}
			}
			else if(Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(BindingContext, dtList);
			}
			else if(Button == btnClose)
			{
				Close();
			}
		}
		//Toolbar Eventları
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion
		#region Queries
		/// <summary>
		/// Loads one card with all joined names, matching the barcode as a quoted SQL string
		/// literal.
		/// </summary>
		public static string GetQueryByBarcode(string Barcode)
		{
			return CfrmStockCards.GetQuery("StockCards.Barcode = " + CSqlCommand.GetStringSqlValue(Barcode));
		}
		/// <summary>
		/// Builds the full stock-card query in Jet SQL with each LEFT JOIN nested in parentheses.
		/// MaxRecords inserts CCommon.GetMaxStockCardQuery after SELECT; otherwise a single space
		/// is used. RemoveFields replaces StockCards.* and the currency codes with the caller's
		/// Fields. RemoveRelationedPriceFields drops only the three currency codes. Currency number
		/// 0 shows CCommon.TLCode instead of the joined code. The lookup name columns are always
		/// selected.
		/// </summary>
		public static string GetQuery(string Filter, bool RemoveRelationedPriceFields, bool RemoveFields, string Fields, bool MaxRecords)
		{
			return "SELECT"
				+ (MaxRecords ? CCommon.GetMaxStockCardQuery() : " ")
				+ (RemoveFields ? Fields + " " : "StockCards.*, " + (RemoveRelationedPriceFields ? "" : "IIF(StockCards.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode, IIF(StockCards.CurrencyNo2 = 0, '" + CCommon.TLCode + "', Currencies2.CurrencyCode) AS CurrencyCode2, IIF(StockCards.CurrencyNo3 = 0, '" + CCommon.TLCode + "', Currencies3.CurrencyCode) AS CurrencyCode3, ")
				+ "SubStockCards.StockName AS SubStockName, ProducerCompanies.CompanyName AS ProducerCompanyName, SellerCompanies.CompanyName AS SellerCompanyName, Trademarks.TrademarkName, StockGroups.GroupName, Seasons.SeasonName, Sections.SectionName, Units.UnitName, Colors.ColorName, Sizes.SizeName, RentDefinitionsMaster.DefinitionName AS RentDefinitionName, BarcodeTypes.BarcodeName, StockCardTypes.StockCardTypeName, StockSellTypes.StockSellName ")
				+ "FROM ((((((((((((((((StockCards "
				+ "LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = StockCards.CurrencyNo) "
				+ "LEFT OUTER JOIN Currencies AS Currencies2 ON Currencies2.CurrencyNo = StockCards.CurrencyNo2) "
				+ "LEFT OUTER JOIN Currencies AS Currencies3 ON Currencies3.CurrencyNo = StockCards.CurrencyNo3) "
				+ "LEFT OUTER JOIN StockCards AS SubStockCards ON SubStockCards.Barcode = StockCards.SubBarcode) "
				+ "LEFT OUTER JOIN Companies AS ProducerCompanies ON ProducerCompanies.CompanyNo = StockCards.ProducerCompanyNo) "
				+ "LEFT OUTER JOIN Companies AS SellerCompanies ON SellerCompanies.CompanyNo = StockCards.SellerCompanyNo) "
				+ "LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) "
				+ "LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) "
				+ "LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) "
				+ "LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) "
				+ "LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) "
				+ "LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) "
				+ "LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo) "
				+ "LEFT OUTER JOIN RentDefinitionsMaster ON RentDefinitionsMaster.DefinitionNo = StockCards.RentDefinitionNo) "
				+ "LEFT OUTER JOIN _BarcodeTypes AS BarcodeTypes ON BarcodeTypes.BarcodeType = StockCards.BarcodeType) "
				+ "LEFT OUTER JOIN _StockCardTypes AS StockCardTypes ON StockCardTypes.StockCardType = StockCards.StockCardType) "
				+ "LEFT OUTER JOIN _StockSellTypes AS StockSellTypes ON StockSellTypes.StockSellType = StockCards.StockSellType" +
				CDataProcesses.GetWhereSQLSentence(Filter) + CfrmStockCards.GetOrderByQuery();
		}
		/// <summary>
		/// Convenience overloads, each fixing one more argument: GetQuery(Filter) means all fields,
		/// currency codes included, no extra field list, and the record limit applied.
		/// </summary>
		public static string GetQuery(string Filter, bool RemoveRelationedPriceFields, bool RemoveFields, string Fields)
		{
			return CfrmStockCards.GetQuery(Filter, RemoveRelationedPriceFields, RemoveFields, Fields, true);
		}
		public static string GetQuery(string Filter, bool RemoveRelationedPriceFields, bool RemoveFields)
		{
			return CfrmStockCards.GetQuery(Filter, RemoveRelationedPriceFields, RemoveFields, "");
		}
		public static string GetQuery(string Filter, bool RemoveRelationedPriceFields)
		{
			return CfrmStockCards.GetQuery(Filter, RemoveRelationedPriceFields, false);
		}
		public static string GetQuery(string Filter)
		{
			return CfrmStockCards.GetQuery(Filter, false);
		}
		/// <summary>
		/// Builds a narrow stock-card column set from any table joined to StockCards by Barcode;
		/// empty TableName means StockCards itself. For another table, one extra parenthesis and
		/// join are added, and each column falls back to 0 or an empty string when no card matches.
		/// The record limit is applied only when reading StockCards directly and MaxStockCardCount
		/// is above 0. Fields, when given, is placed first and followed by a comma.
		/// </summary>
		public static string GetQuery(string TableName, string Fields, string Filter)
		{
			if(string.IsNullOrEmpty(TableName)) TableName = "StockCards";
			bool FromStockCards = TableName.ToUpper() == "StockCards".ToUpper();
			return "SELECT"
				+ (FromStockCards && CCommon.ProgramSettings.MaxStockCardCount > 0 ? CCommon.GetMaxStockCardQuery() : " ")
				+ (!string.IsNullOrEmpty(Fields) ? Fields + ", " : "")
				+ "IIF(StockCards.RowEditDateTime IS NULL, 0, StockCards.RowEditDateTime) AS RowEditDateTime, IIF(StockCards.Barcode IS NULL, '', StockCards.Barcode) AS Barcode, IIF(StockCards.StockName IS NULL, '', StockCards.StockName) AS StockName, IIF(StockCards.StockName2 IS NULL, '', StockCards.StockName2) AS StockName2, IIF(StockCards.SpecialCode IS NULL, '', StockCards.SpecialCode) AS SpecialCode, IIF(StockCards.BarcodeType IS NULL, 0, StockCards.BarcodeType) AS BarcodeType, IIF(StockGroups.GroupName IS NULL, '', StockGroups.GroupName) AS GroupName, IIF(Colors.ColorName IS NULL, '', Colors.ColorName) AS ColorName, IIF(Sizes.SizeName IS NULL, '', Sizes.SizeName) AS SizeName "
				+ "FROM " + (FromStockCards ? "" : "(")
				+ "(((((((((((("
				+ TableName + " " + (FromStockCards ? "" : "LEFT OUTER JOIN StockCards ON " + TableName + ".Barcode = StockCards.Barcode) ")
				+ "LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = StockCards.CurrencyNo) "
				+ "LEFT OUTER JOIN Currencies AS Currencies2 ON Currencies2.CurrencyNo = StockCards.CurrencyNo2) "
				+ "LEFT OUTER JOIN Currencies AS Currencies3 ON Currencies3.CurrencyNo = StockCards.CurrencyNo3) "
				+ "LEFT OUTER JOIN Companies AS ProducerCompanies ON ProducerCompanies.CompanyNo = StockCards.ProducerCompanyNo) "
				+ "LEFT OUTER JOIN Companies AS SellerCompanies ON SellerCompanies.CompanyNo = StockCards.SellerCompanyNo) "
				+ "LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) "
				+ "LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) "
				+ "LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) "
				+ "LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) "
				+ "LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) "
				+ "LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) "
				+ "LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo) "
				+ "LEFT OUTER JOIN RentDefinitionsMaster ON RentDefinitionsMaster.DefinitionNo = StockCards.RentDefinitionNo "
				+ CDataProcesses.GetWhereSQLSentence(Filter) + CfrmStockCards.GetOrderByQuery();
		}
		/// <summary>
		/// Components whose ParentBarcode is the given barcode, each with its own stock card's name
		/// and prices, ordered by the component barcode.
		/// </summary>
		public static string GetDetailQueryByBarcode(string Barcode)
		{
			return CfrmStockCards.GetDetailQuery("ProductComponents.ParentBarcode = " + CSqlCommand.GetStringSqlValue(Barcode));
		}
		public static string GetDetailQuery(string Filter)
		{
			return "SELECT ProductComponents.*, StockCards.StockName, StockCards.BuyPrice, StockCards.BuyPrice2, StockCards.BuyPrice3, StockCards.SellPrice, StockCards.SellPrice2, StockCards.SellPrice3, StockCards.WSBuyPrice, StockCards.WSBuyPrice2, StockCards.WSBuyPrice3, StockCards.WSSellPrice, StockCards.WSSellPrice2, StockCards.WSSellPrice3 "
				+ "FROM ProductComponents LEFT OUTER JOIN StockCards ON StockCards.Barcode = ProductComponents.Barcode" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ProductComponents.Barcode";
		}
		/// <summary>
		/// Per-depot amount rows of one barcode, with depot name and the card's unit name, ordered
		/// by depot number.
		/// </summary>
		public static string GetDepotAmountsQueryByBarcode(string Barcode)
		{
			return CfrmStockCards.GetDepotAmountsQuery("DepotAmounts.Barcode = " + CSqlCommand.GetStringSqlValue(Barcode));
		}
		public static string GetDepotAmountsQuery(string Filter)
		{
			return "SELECT DepotAmounts.*, Depots.DepotName, Units.UnitName FROM ((DepotAmounts LEFT OUTER JOIN Depots ON Depots.DepotNo = DepotAmounts.DepotNo) LEFT OUTER JOIN StockCards ON StockCards.Barcode = DepotAmounts.Barcode) LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY DepotAmounts.DepotNo";
		}
		/// <summary>
		/// Receipt lookup: DepotAmount comes from a correlated subquery for the given depot, and
		/// RentPrice comes from the rent detail row whose Default flag is the opposite of the
		/// master's TakeGuarantyPrice; missing joined values fall back to 0 or an empty string.
		/// </summary>
		public static string GetReceiptQuery(int DepotNo, string Filter)
		{
			return "SELECT StockCards.*, (SELECT Amount FROM DepotAmounts WHERE Barcode = StockCards.Barcode AND DepotNo = " + DepotNo.ToString() + ") AS DepotAmount, IIF(SubStockCards.StockName IS NULL, '', SubStockCards.StockName) AS SubStockName, IIF(Trademarks.TrademarkName IS NULL, '', Trademarks.TrademarkName) AS TrademarkName, IIF(StockGroups.GroupName IS NULL, '', StockGroups.GroupName) AS GroupName, IIF(Units.UnitName IS NULL, '', Units.UnitName) AS UnitName, IIF(Seasons.SeasonName IS NULL, '', Seasons.SeasonName) AS SeasonName, IIF(Sections.SectionName IS NULL, '', Sections.SectionName) AS SectionName, IIF(Colors.ColorName IS NULL, '', Colors.ColorName) AS ColorName, IIF(Sizes.SizeName IS NULL, '', Sizes.SizeName) AS SizeName, IIF(RentDefinitionsMaster.TakeGuarantyPrice IS NULL, 0, RentDefinitionsMaster.TakeGuarantyPrice) AS TakeGuarantyPrice, IIF(RentDefinitionsMaster.GuarantyPrice IS NULL, 0, RentDefinitionsMaster.GuarantyPrice) AS GuarantyPrice, IIF(RentDefinitionsDetail.Price IS NULL, 0, RentDefinitionsDetail.Price) AS RentPrice "
				+ "FROM (((((((((StockCards "
				+ "LEFT OUTER JOIN StockCards AS SubStockCards ON SubStockCards.Barcode = StockCards.SubBarcode) "
				+ "LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) "
				+ "LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) "
				+ "LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) "
				+ "LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) "
				+ "LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) "
				+ "LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) "
				+ "LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo) "
				+ "LEFT OUTER JOIN RentDefinitionsMaster ON RentDefinitionsMaster.DefinitionNo = StockCards.RentDefinitionNo) "
				+ "LEFT OUTER JOIN RentDefinitionsDetail ON RentDefinitionsDetail.DefinitionNo = RentDefinitionsMaster.DefinitionNo AND RentDefinitionsDetail.Default = NOT RentDefinitionsMaster.TakeGuarantyPrice "
				+ CDataProcesses.GetWhereSQLSentence(Filter) + CfrmStockCards.GetOrderByQuery();
		}
		public static string GetReceiptQueryByBarcode(int DepotNo, string Barcode)
		{
			return CfrmStockCards.GetReceiptQuery(DepotNo, "StockCards.Barcode = " + CDataProcesses.GetSqlValue(Barcode, typeof(string)));
		}
		/// <summary>
		/// Grid list query with a fixed set of light columns, always limited by
		/// CCommon.GetMaxStockCardQuery. Callers can extend it: SelectionFields is appended
		/// straight after SizeName and must begin with a comma, Joins is appended after the last
		/// join, and JoinParantheses must supply one opening parenthesis for each join in Joins
		/// that ends with one.
		/// </summary>
		public static string GetListQuery(string Filter, bool SelectAmount, string SelectionFields, string Joins, string JoinParantheses)
		{
			return "SELECT"
				+ CCommon.GetMaxStockCardQuery()
				+ "StockCards.RowID, StockCards.RowAddDateTime, StockCards.RowAddUserNo, StockCards.RowEditDateTime, StockCards.RowEditUserNo, StockCards.Barcode, StockCards.StockName, StockCards.SpecialCode, StockCards.BuyPrice, StockCards.SellPrice, " +
				"IIF(StockCards.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode, StockCards.SellVAT, "
				+ (SelectAmount ? "StockCards.Amount, StockCards.DepositAmount, StockCards.RentedAmount, " : "")
				+ "StockCards.BarcodeType, " +
				"IIF(StockGroups.GroupName IS NULL, '', StockGroups.GroupName) AS GroupName, IIF(Units.UnitName IS NULL, '', Units.UnitName) AS UnitName, IIF(Colors.ColorName IS NULL, '', Colors.ColorName) AS ColorName, IIF(Sizes.SizeName IS NULL, '', Sizes.SizeName) AS SizeName" + SelectionFields +
				" FROM " + JoinParantheses
				+ "(((((((((((((StockCards "
				+ "LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = StockCards.CurrencyNo) "
				+ "LEFT OUTER JOIN Currencies AS Currencies2 ON Currencies2.CurrencyNo = StockCards.CurrencyNo2) "
				+ "LEFT OUTER JOIN Currencies AS Currencies3 ON Currencies3.CurrencyNo = StockCards.CurrencyNo3) "
				+ "LEFT OUTER JOIN Companies AS ProducerCompanies ON ProducerCompanies.CompanyNo = StockCards.ProducerCompanyNo) "
				+ "LEFT OUTER JOIN Companies AS SellerCompanies ON SellerCompanies.CompanyNo = StockCards.SellerCompanyNo) "
				+ "LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) "
				+ "LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) "
				+ "LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) "
				+ "LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) "
				+ "LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) "
				+ "LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) "
				+ "LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo) "
				+ "LEFT OUTER JOIN RentDefinitionsMaster ON RentDefinitionsMaster.DefinitionNo = StockCards.RentDefinitionNo) "
				+ Joins + CDataProcesses.GetWhereSQLSentence(Filter) + CfrmStockCards.GetOrderByQuery();
		}
		/// <summary>
		/// Plain list query with no extra columns or joins; SelectAmount adds the stock, deposit
		/// and rented amounts.
		/// </summary>
		public static string GetListQuery(string Filter, bool SelectAmount)
		{
			return CfrmStockCards.GetListQuery(Filter, SelectAmount, "", "", "");
		}
		/// <summary>
		/// List query that always includes the amount columns.
		/// </summary>
		public static string GetListQuery(string Filter)
		{
			return CfrmStockCards.GetListQuery(Filter, true);
		}
		/// <summary>
		/// Price query that selects every buy, sell, wholesale and deposit price with their
		/// currency numbers, currency codes and VAT flags, limited by CCommon.GetMaxStockCardQuery.
		/// </summary>
		public static string GetPriceQuery(string Filter)
		{
			return "SELECT"
				+ CCommon.GetMaxStockCardQuery()
				+ "StockCards.RowID, StockCards.RowAddDateTime, StockCards.RowAddUserNo, StockCards.RowEditDateTime, StockCards.RowEditUserNo, StockCards.RowDateTime, StockCards.Barcode, StockCards.StockName, StockCards.StockSellType, StockCards.BuyPrice, StockCards.BuyPrice2, StockCards.BuyPrice3, StockCards.SellPrice, StockCards.SellPrice2, StockCards.SellPrice3, StockCards.WSBuyPrice, StockCards.WSBuyPrice2, StockCards.WSBuyPrice3, StockCards.WSSellPrice, StockCards.WSSellPrice2, StockCards.WSSellPrice3, StockCards.CurrencyNo, StockCards.CurrencyNo2, StockCards.CurrencyNo3, " +
				"IIF(StockCards.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode, " +
				"IIF(StockCards.CurrencyNo2 = 0, '" + CCommon.TLCode + "', Currencies2.CurrencyCode) AS CurrencyCode2, " +
				"IIF(StockCards.CurrencyNo3 = 0, '" + CCommon.TLCode + "', Currencies3.CurrencyCode) AS CurrencyCode3, " +
				"StockCards.BuyVAT, StockCards.SellVAT, StockCards.BuyVATInside, StockCards.SellVATInside, StockCards.WSBuyVATInside, StockCards.WSSellVATInside, StockCards.DepositBuyPrice, StockCards.DepositSellPrice "
				+ "FROM ((((((((((((StockCards "
				+ "LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = StockCards.CurrencyNo) "
				+ "LEFT OUTER JOIN Currencies AS Currencies2 ON Currencies2.CurrencyNo = StockCards.CurrencyNo2) "
				+ "LEFT OUTER JOIN Currencies AS Currencies3 ON Currencies3.CurrencyNo = StockCards.CurrencyNo3) "
				+ "LEFT OUTER JOIN Companies AS ProducerCompanies ON ProducerCompanies.CompanyNo = StockCards.ProducerCompanyNo) "
				+ "LEFT OUTER JOIN Companies AS SellerCompanies ON SellerCompanies.CompanyNo = StockCards.SellerCompanyNo) "
				+ "LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) "
				+ "LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) "
				+ "LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) "
				+ "LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) "
				+ "LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) "
				+ "LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) "
				+ "LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo) "
				+ "LEFT OUTER JOIN RentDefinitionsMaster ON RentDefinitionsMaster.DefinitionNo = StockCards.RentDefinitionNo "
				+ CDataProcesses.GetWhereSQLSentence(Filter) + CfrmStockCards.GetOrderByQuery();
		}
		/// <summary>
		/// Query for picking cards: adds a constant ChoosenAmount of 1 per row as the starting
		/// quantity, and the stock amount only when SelectAmount is true.
		/// </summary>
		public static string GetChooseQuery(string Filter, bool SelectAmount)
		{
			return "SELECT"
				+ CCommon.GetMaxStockCardQuery()
				+ "StockCards.Barcode, StockCards.StockName, StockCards.SpecialCode, "
				+ (SelectAmount ? "StockCards.Amount, " : "")
				+ "1 AS ChoosenAmount, StockCards.BuyPrice, StockCards.BuyPrice2, StockCards.BuyPrice3, StockCards.SellPrice, StockCards.SellPrice2, StockCards.SellPrice3, StockCards.WSBuyPrice, StockCards.WSBuyPrice2, StockCards.WSBuyPrice3, StockCards.WSSellPrice, StockCards.WSSellPrice2, StockCards.WSSellPrice3, IIF(StockCards.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode, StockGroups.GroupName, Seasons.SeasonName, Sections.SectionName, Units.UnitName, Colors.ColorName, Sizes.SizeName "
				+ "FROM ((((((((((((StockCards "
				+ "LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = StockCards.CurrencyNo) "
				+ "LEFT OUTER JOIN Currencies AS Currencies2 ON Currencies2.CurrencyNo = StockCards.CurrencyNo2) "
				+ "LEFT OUTER JOIN Currencies AS Currencies3 ON Currencies3.CurrencyNo = StockCards.CurrencyNo3) "
				+ "LEFT OUTER JOIN Companies AS ProducerCompanies ON ProducerCompanies.CompanyNo = StockCards.ProducerCompanyNo) "
				+ "LEFT OUTER JOIN Companies AS SellerCompanies ON SellerCompanies.CompanyNo = StockCards.SellerCompanyNo) "
				+ "LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) "
				+ "LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) "
				+ "LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) "
				+ "LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) "
				+ "LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) "
				+ "LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) "
				+ "LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo) "
				+ "LEFT OUTER JOIN RentDefinitionsMaster ON RentDefinitionsMaster.DefinitionNo = StockCards.RentDefinitionNo "
				+ CDataProcesses.GetWhereSQLSentence(Filter) + CfrmStockCards.GetOrderByQuery();
		}
		/// <summary>
		/// Returns an empty string, so no stock-card query built here adds an ORDER BY clause.
		/// </summary>
		public static string GetOrderByQuery()
		{
			return "";
		}
		/// <summary>
		/// Outside administrator mode, checks eight referencing tables in a fixed order: sell, buy,
		/// count and stock receipts, prizes, prize receipts, shortcuts and last printed barcodes.
		/// The first table that contains the barcode shows its own message and makes the method
		/// return true. In administrator mode it returns false without searching.
		/// </summary>
		public static bool IsRecordUsed(string Barcode)
		{
			if(!CCommon.AdministratorMode)
			{
				if(CDataSearch.Search(CTableInfos.SellReceiptsDetail, CTableInfos.SellReceiptsDetail["Barcode"], Barcode) > 0)
				{
					MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[7][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return true;
				}
				if(CDataSearch.Search(CTableInfos.BuyReceiptsDetail, CTableInfos.BuyReceiptsDetail["Barcode"], Barcode) > 0)
				{
					MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[8][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return true;
				}
				if(CDataSearch.Search(CTableInfos.CountReceiptsDetail, CTableInfos.CountReceiptsDetail["Barcode"], Barcode) > 0)
				{
					MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[9][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return true;
				}
				if(CDataSearch.Search(CTableInfos.StockReceiptsDetail, CTableInfos.StockReceiptsDetail["Barcode"], Barcode) > 0)
				{
					MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[10][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return true;
				}
				if(CDataSearch.Search(CTableInfos.Prizes, CTableInfos.Prizes["Barcode"], Barcode) > 0)
				{
					MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[11][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return true;
				}
				if(CDataSearch.Search(CTableInfos.PrizeReceipts, CTableInfos.PrizeReceipts["Barcode"], Barcode) > 0)
				{
					MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[12][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return true;
				}
				if(CDataSearch.Search(CTableInfos.StockCardShortcuts, CTableInfos.StockCardShortcuts["Barcode"], Barcode) > 0)
				{
					MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[13][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return true;
				}
				if(CDataSearch.Search(CTableInfos.LastPrintedBarcodes, CTableInfos.LastPrintedBarcodes["Barcode"], Barcode) > 0)
				{
					MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.StockCards_Messages[14][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Reads the five amounts of one barcode in one depot, using the shared connection and
		/// transaction. It returns false and leaves the ref arguments unchanged when no row exists.
		/// The reader and command are released in finally in both cases.
		/// </summary>
		public static bool GetDepotAmounts(int DepotNo, string Barcode, ref double Amount, ref double DepositAmount, ref double RentedAmount, ref double MinimumAmount, ref double MaximumAmount)
		{
			OleDbCommand Command = new OleDbCommand("SELECT Amount, DepositAmount, RentedAmount, MinimumAmount, MaximumAmount FROM DepotAmounts WHERE DepotNo = " + DepotNo.ToString() + " AND Barcode = " + CSqlCommand.GetSqlValue(Barcode), CCommon.Connection, CCommon.Transaction);
			OleDbDataReader DataReader = null;
			try
			{
				DataReader = Command.ExecuteReader();
				if(DataReader.Read())
				{
					Amount = (double)DataReader["Amount"];
					DepositAmount = (double)DataReader["DepositAmount"];
					RentedAmount = (double)DataReader["RentedAmount"];
					MinimumAmount = (double)DataReader["MinimumAmount"];
					MaximumAmount = (double)DataReader["MaximumAmount"];
					return true;
				}
				else
					return false;
			}
			finally
			{
				if(DataReader != null) DataReader.Close();
				Command.Dispose();
			}
		}
		/// <summary>
		/// Applies one amount change with UpdateType. DepotNo -1 targets the StockCards row by
		/// Barcode; any other value targets the DepotAmounts row keyed by DepotNo and Barcode. The
		/// barcode comes from row Position of Table's default view.
		/// </summary>
		private static void UpdateStockCardAmount(OleDbCommand Command, int DepotNo, string AmountField, CFieldUpdateType UpdateType, DataTable Table, int Position, double Amount)
		{
			string HeaderTableName = "StockCards", HeaderIDField = "Barcode", DetailTableName = "DepotAmounts";
			string[] DetailIDFields = {"DepotNo", "Barcode"};
			object[] DetailIDValues = {DepotNo, Table.DefaultView[Position]["Barcode"]};
			CDataProcesses.UpdateTableField(Command, (DepotNo == -1 ? HeaderTableName: DetailTableName), AmountField, Amount, !(DepotNo == -1) ? DetailIDFields : new[]{HeaderIDField}, !(DepotNo == -1) ? DetailIDValues : new[]{Table.DefaultView[Position]["Barcode"]}, UpdateType);
		}
		/// <summary>
		/// Moves units between a child card and its parent pack after the child's amount has
		/// changed. It reads both stored amounts again through Command, so it must run after
		/// UpdateStockCardAmount. It writes only the differences, using Increase updates on
		/// StockCards, or on DepotAmounts when DepotNo is not -1.
		/// </summary>
		private static void UpdateStockCardParentAmount(OleDbCommand Command, int DepotNo, string AmountField, CFieldUpdateType UpdateType, DataTable Table, int Position, int ParentPosition, double SubAmount)
		{
			string HeaderTableName = "StockCards", DetailTableName = "DepotAmounts";
			if(DepotNo != -1) HeaderTableName = DetailTableName;
			Command.CommandText = "SELECT " + AmountField + " FROM " + HeaderTableName + " WHERE Barcode = " + CSqlCommand.GetStringSqlValue(Table.DefaultView[Position]["Barcode"]) + (DepotNo != -1 ? " AND DepotNo = " + DepotNo.ToString() : "");  //Miktar çektir
			double Amount = CConverter.ToDouble(Command.ExecuteScalar());
			Command.CommandText = "SELECT " + AmountField + " FROM " + HeaderTableName + " WHERE Barcode = " + CSqlCommand.GetStringSqlValue(Table.DefaultView[ParentPosition]["Barcode"]) + (DepotNo != -1 ? " AND DepotNo = " + DepotNo.ToString() : "");  //Ana Miktar çektir
			double ParentAmount = CConverter.ToDouble(Command.ExecuteScalar());
			bool PartChanged = true;
			double NewAmount = 0, NewParentAmount = 0;
			// Surplus case, for example SubAmount 12, child 30, parent 2: the child becomes 30 %
			// 12 = 6 and the parent 2 + 2 = 4, so the deltas written are -24 and +2.
			if(UpdateType == CFieldUpdateType.Increase && Amount >= SubAmount) //Fazlalık
			{
				NewAmount = Amount % SubAmount;
				NewParentAmount = ParentAmount + (int)(Amount / SubAmount);
			}
			else if(UpdateType == CFieldUpdateType.Decrease && Amount < 0)
			{
				int d = (int)Math.Ceiling(Math.Abs(Amount) / SubAmount); //Eksik sayılar için negatifler mutlak olmak zorunda
				NewAmount = Amount + d * (double)Table.DefaultView[ParentPosition]["SubAmount"];
				NewParentAmount = ParentAmount - d;
			}
			else
				PartChanged = false;
			if(PartChanged)
			{
				Amount = NewAmount - Amount;
				ParentAmount = NewParentAmount - ParentAmount;
				string StockCardIDField = "Barcode";
				string[] DepotAmountIDFields = {"DepotNo", "Barcode"}; //DepotNo ve Barcode birleşimi ile bulunur
				object[] DepotAmountIDValues = {DepotNo, Table.DefaultView[Position]["Barcode"]}; //DepotNo ve Barcode birleşimi ile bulunur
				CDataProcesses.UpdateTableField(Command, HeaderTableName, AmountField, Amount, DepotNo != -1 ? DepotAmountIDFields : new[]{StockCardIDField}, DepotNo != -1 ? DepotAmountIDValues : new[]{Table.DefaultView[Position]["Barcode"]}, CFieldUpdateType.Increase);
				DepotAmountIDValues = new object[]{DepotNo, Table.DefaultView[ParentPosition]["Barcode"]}; //DepotNo ve Barcode birleşimi ile bulunur
				CDataProcesses.UpdateTableField(Command, HeaderTableName, AmountField, ParentAmount, DepotNo != -1 ? DepotAmountIDFields : new[]{StockCardIDField}, DepotNo != -1 ? DepotAmountIDValues : new[]{Table.DefaultView[ParentPosition]["Barcode"]}, CFieldUpdateType.Increase);
			}
		}
		/// <summary>
		/// Returns the position of the row where SearchField equals SearchValue in Table's default
		/// view. If there is none, it appends a row for the depot and barcode, with sub-barcode
		/// data when given, and returns the last position. It saves the table at once only when an
		/// adapter is given.
		/// </summary>
		public static int CreateDepotAmountIfNotExist(OleDbDataAdapter DataAdapter, int DepotNo, string Barcode, DataTable Table, string SearchField, string SearchValue, string SubBarcode, double SubAmount)
		{
			int DepotAmountPos = CDataSearch.Search(Table, SearchField, SearchValue);
			if(DepotAmountPos == -1)
			{
				DataRowView NewRow = Table.DefaultView.AddNew();
				NewRow["DepotNo"] = DepotNo;
				NewRow["Barcode"] = Barcode;
				if(!string.IsNullOrEmpty(SubBarcode))
				{
					NewRow["SubBarcode"] = SubBarcode;
					NewRow["SubAmount"] = SubAmount;    //Alt ürün ip ucu paket sayısı
				}
				NewRow.EndEdit();
				DepotAmountPos = Table.DefaultView.Count - 1;
				if(DataAdapter != null)
					DataAdapter.Update(Table);
			}
			return DepotAmountPos;
		}
		/// <summary>
		/// Depot row lookup by plain barcode, without sub-barcode data.
		/// </summary>
		public static int CreateDepotAmountIfNotExist(OleDbDataAdapter DataAdapter, int DepotNo, string Barcode, DataTable Table)
		{
			return CfrmStockCards.CreateDepotAmountIfNotExist(DataAdapter, DepotNo, Barcode, Table, "Barcode", Barcode, "", 0);
		}
		/// <summary>
		/// Posts the quantities in Table to stock cards and, if the depot module is on, to
		/// DepotAmounts for DepotNo. Table needs Barcode, Amount and StockCardType columns;
		/// Position_ -1 means every row of its view, otherwise only that row. Service cards and
		/// barcodes not found in StockCards are skipped. It runs on CCommon.Connection and
		/// CCommon.Transaction, and the adapters are attached to the same transaction.
		/// </summary>
		public static void UpdateStockCards(int DepotNo, DataTable Table, CFieldUpdateType UpdateType, bool OnlyDeposit, bool OnlyRent, bool UpdateRentedAmount, int Position_)
		{
			// An empty view returns before any command is created or table loaded.
			if(Table.DefaultView.Count == 0) return;
			//tabloların hazırlanması
			int pos_depot = 0, parentpos_depot = 0;
			int pos, pos_parent;
			string Barcode;
			double Amount, SubAmount;
			CStockCardType StockCardType;
			bool LoopFlag = true;
			const int LoopCount = 100;
			OleDbDataAdapter daStockCards = null;
			OleDbCommandBuilder cbStockCards = null;
			DataTable dtStockCards = null;
			OleDbDataAdapter daDepotAmounts = null;
			OleDbCommandBuilder cbDepotAmounts = null;
			DataTable dtDepotAmounts = null;
			OleDbCommand Command = new OleDbCommand("", CCommon.Connection, CCommon.Transaction);
			int Index_, Index__;
			int IndexStart = Position_;
			int IndexEnd = Position_;
			if(Position_ == -1)
			{
				IndexStart = 0;
				IndexEnd = Table.DefaultView.Count - 1;
			}
			// Works in chunks so that each IN list stays bounded: with 250 rows the chunks are
			// 0–99, 100–199 and 200–249. A remainder of up to 101 rows, such as 0–100, is handled
			// as one final chunk.
			do
			{
				if(IndexEnd - IndexStart > LoopCount)
				{
					Index_ = IndexStart;
					Index__ = IndexStart + LoopCount - 1;
					IndexStart += LoopCount;
				}
				else
				{
					Index_ = IndexStart;
					Index__ = IndexEnd;
					LoopFlag = false;
				}
				//Tabloların getirilmesi
				string BarcodeListString = "";
				for(int i = Index_; i <= Index__; i++)
				{
					BarcodeListString += CSqlCommand.GetStringSqlValue((string)Table.DefaultView[i]["Barcode"]);
					if(i < Index__) BarcodeListString += ",";
				}
				string Filter = "SELECT RowID, RowDateTime, Barcode, Amount, DepositAmount, RentedAmount, SubBarcode, SubAmount, StockCardType FROM StockCards WHERE Barcode IN (" + BarcodeListString + ")";
				// With sub barcodes active, parent cards whose SubBarcode is in the chunk are
				// loaded as well, so the parent lookup below can find them.
				if(CCommon.SystemSettings.SubBarcodeActive) Filter += " OR SubBarcode IN (" + BarcodeListString + ")";
				CDataProcesses.FillDataTable(ref daStockCards, ref cbStockCards, ref dtStockCards, CTableInfos.StockCards, Filter, false, true, false);
				CDataProcesses.SetTransaction(daStockCards);
				if(CCommon.SystemSettings.DepotModuleActive)
				{
					// Depot rows are selected through the joined stock card, so they carry
					// SubBarcode, SubAmount and StockCardType for the parent search and the pack
					// conversion.
					Filter = "SELECT DepotAmounts.*, StockCards.SubBarcode, StockCards.SubAmount, StockCards.StockCardType FROM DepotAmounts LEFT OUTER JOIN StockCards ON StockCards.Barcode = DepotAmounts.Barcode WHERE DepotAmounts.DepotNo = " + DepotNo.ToString() + " AND (StockCards.Barcode IN (" + BarcodeListString + ")";
					if(CCommon.SystemSettings.SubBarcodeActive) Filter += " OR StockCards.SubBarcode IN (" + BarcodeListString + ")";
					Filter += ")";
					CDataProcesses.FillDataTable(ref daDepotAmounts, ref cbDepotAmounts, ref dtDepotAmounts, CTableInfos.DepotAmounts, Filter, true, true, false);
					CDataProcesses.SetTransaction(daDepotAmounts);
				}
				//Döngü
				for(int i = Index_; i <= Index__; i++)
				{
					Barcode = (string)Table.DefaultView[i]["Barcode"];
					Amount = (double)Table.DefaultView[i]["Amount"];
					StockCardType = (CStockCardType)(byte)Table.DefaultView[i]["StockCardType"];
					if(StockCardType != CStockCardType.Service)
					{
						pos = CDataSearch.Search(dtStockCards, "Barcode", Barcode);
						if(pos != -1)
						{
							// The card's depot row is created first if it is missing, so the depot
							// updates below always have a position to write to.
							if(CCommon.SystemSettings.DepotModuleActive)
								pos_depot = CfrmStockCards.CreateDepotAmountIfNotExist(daDepotAmounts, DepotNo, Barcode, dtDepotAmounts);
							//Cari kart
							if(!OnlyDeposit && !OnlyRent)
							{
								UpdateStockCardAmount(Command, -1, "Amount", UpdateType, dtStockCards, pos, Amount);
								if(CCommon.SystemSettings.DepotModuleActive)
									UpdateStockCardAmount(Command, DepotNo, "Amount", UpdateType, dtDepotAmounts, pos_depot, Amount);
							}
							// Deposit-type cards also have their DepositAmount moved by the same
							// quantity and direction.
							if(StockCardType == CStockCardType.Deposit)
							{
								UpdateStockCardAmount(Command, -1, "DepositAmount", UpdateType, dtStockCards, pos, Amount);
								if(CCommon.SystemSettings.DepotModuleActive)
									UpdateStockCardAmount(Command, DepotNo, "DepositAmount", UpdateType, dtDepotAmounts, pos_depot, Amount);
							}
							// The rented amount moves against the stock: an Increase of stock
							// lowers RentedAmount and a Decrease raises it.
							if(UpdateRentedAmount | OnlyRent)
							{
								UpdateStockCardAmount(Command, -1, "RentedAmount", UpdateType == CFieldUpdateType.Increase ? CFieldUpdateType.Decrease : CFieldUpdateType.Increase, dtStockCards, pos, Amount);
								if(CCommon.SystemSettings.DepotModuleActive)
									UpdateStockCardAmount(Command, DepotNo, "RentedAmount", UpdateType == CFieldUpdateType.Increase ? CFieldUpdateType.Decrease : CFieldUpdateType.Increase, dtDepotAmounts, pos_depot, Amount);
							}
							if(CCommon.SystemSettings.SubBarcodeActive)
							{
								//Alt kart
								pos_parent = CDataSearch.Search(dtStockCards, "SubBarcode", Barcode);
								if(pos_parent != -1)
								{
									SubAmount = (double)dtStockCards.DefaultView[pos_parent]["SubAmount"];
									// A SubAmount of 0 or below skips the conversion, which also
									// keeps the divisions in UpdateStockCardParentAmount away from
									// zero.
									if(SubAmount > 0)
									{
										if(CCommon.SystemSettings.DepotModuleActive)
											parentpos_depot = CfrmStockCards.CreateDepotAmountIfNotExist(daDepotAmounts, DepotNo, (string)dtStockCards.DefaultView[pos_parent]["Barcode"], dtDepotAmounts, "SubBarcode", Barcode, Barcode, SubAmount);
										if(!OnlyDeposit && !OnlyRent)
										{
											UpdateStockCardParentAmount(Command, -1, "Amount", UpdateType, dtStockCards, pos, pos_parent, SubAmount);
											if(CCommon.SystemSettings.DepotModuleActive)
												UpdateStockCardParentAmount(Command, DepotNo, "Amount", UpdateType, dtDepotAmounts, pos_depot, parentpos_depot, SubAmount);
										}
										if(StockCardType == CStockCardType.Deposit)
										{
											UpdateStockCardParentAmount(Command, -1, "DepositAmount", UpdateType, dtStockCards, pos, pos_parent, SubAmount);
											if(CCommon.SystemSettings.DepotModuleActive)
												UpdateStockCardParentAmount(Command, DepotNo, "DepositAmount", UpdateType, dtDepotAmounts, pos_depot, parentpos_depot, SubAmount);
										}
									}
								}
							}
						}
					}
				}
			}
			while(LoopFlag);
			// The working adapters and tables from the last chunk are released here; depot ones
			// only exist when the depot module is on.
			daStockCards.Dispose();
			cbStockCards.Dispose();
			dtStockCards.Dispose();
			if(CCommon.SystemSettings.DepotModuleActive)
			{
				daDepotAmounts.Dispose();
				cbDepotAmounts.Dispose();
				dtDepotAmounts.Dispose();
			}
		}
		/// <summary>
		/// Processes every row of Table; UpdateRentedAmount is then only applied when given.
		/// </summary>
		public static void UpdateStockCards(int DepotNo, DataTable Table, CFieldUpdateType UpdateType, bool OnlyDeposit, bool OnlyRent, bool UpdateRentedAmount)
		{
			CfrmStockCards.UpdateStockCards(DepotNo, Table, UpdateType, OnlyDeposit, OnlyRent, UpdateRentedAmount, -1);
		}
		/// <summary>
		/// Processes every row without touching the rented amount, unless OnlyRent is set.
		/// </summary>
		public static void UpdateStockCards(int DepotNo, DataTable Table, CFieldUpdateType UpdateType, bool OnlyDeposit, bool OnlyRent)
		{
			CfrmStockCards.UpdateStockCards(DepotNo, Table, UpdateType, OnlyDeposit, OnlyRent, false);
		}
		#endregion
	}
}
