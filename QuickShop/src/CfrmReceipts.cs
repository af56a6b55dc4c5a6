namespace QuickShop
{
	#region Using directives.
	// ----------------------------------------------------------------------
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Windows.Forms;

	using Framework;
	using Framework.Utils;
	using Framework.Exception.Windows;
	using Framework.Windows;
	using Framework.Windows.DataGrid;
	using Framework.Windows.LayoutHandler;
	// ----------------------------------------------------------------------
	#endregion

	public class CfrmReceipts : CfrmBaseForm
	{
		#region Form Variables.

		private System.Windows.Forms.ToolBarButton btnSeparator1;
		/// <summary>
		/// Read-only grid bound to dtMaster; its position in this.BindingContext decides which
		/// receipt Edit, Delete, Print and the document-type menu act on.
		/// </summary>
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.StatusBar stbStatus;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		/// <summary>
		/// Drop-down of the New button; one item is added per entry of ReceiptTypeNames, and the
		/// clicked item's Index becomes the new row's ReceiptType.
		/// </summary>
		private System.Windows.Forms.ContextMenu cmReceiptType;
		private System.Windows.Forms.ToolBarButton btnReceiptPrint;
		private System.Windows.Forms.ToolBarButton btnSeparator3;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.ToolBarButton btnRecordInfo;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolTip ttToolTip;
		/// <summary>
		/// Grid context menu; one item per CDefinitions.DocumentTypes entry, and an item's Index is
		/// written into the current receipt's DocumentType.
		/// </summary>
		private System.Windows.Forms.ContextMenu cmDocumentType;
		private System.Windows.Forms.ToolBarButton btnDetailFilter;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator5;
		/// <summary>
		/// Filled by CCommon.PreparePartReportsMenu for PartInfo and shown under the Reports
		/// button.
		/// </summary>
		private System.Windows.Forms.ContextMenu cmReports;

		/// <summary>
		/// Owns the tooltip component so that Dispose releases it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#endregion

		#region Form Variables.

		/// <summary>
		/// Chooses the Sell or Buy table set, rights, receipt type names and query variants
		/// throughout the form; anything other than Sell is handled as Buy.
		/// </summary>
		private CReceiptProcessType ProcessType;
		/// <summary>
		/// Selects the window title and becomes the default DocumentType of new master rows.
		/// </summary>
		private CDocumentType DocumentType;
		/// <summary>
		/// Fixed criterion set by the caller; LoadRecords always joins it in front of the user's
		/// filter and detail filter, so the user can narrow the list but not widen it past this.
		/// </summary>
		private string Filter;

		/// <summary>
		/// Part descriptor handed to the reports menu builder; set to the sell or buy receipts part
		/// in OnCreateForm.
		/// </summary>
		private CPartInfo PartInfo;
		/// <summary>
		/// Table descriptors for the five receipt tables of the chosen process type; they name the
		/// tables in queries and drive grid column setup and search infos.
		/// </summary>
		private CTableInfo tiMaster;
		private CTableInfo tiDetail;
		private CTableInfo tiDetailDetail;
		private CTableInfo tiPayment;
		private CTableInfo tiInstallment;

		/// <summary>
		/// Localised receipt type names; the array index is the ReceiptType byte stored by
		/// ReceiptTypeMenu_Click, so its order must follow the receipt type enumeration.
		/// </summary>
		private string[] ReceiptTypeNames;

		/// <summary>
		/// Master adapter, command builder and table; LoadRecords refills them on each filter
		/// change and the editor and delete routine write back through them.
		/// </summary>
		private OleDbDataAdapter daMaster;
		private OleDbCommandBuilder cbMaster;
		private DataTable dtMaster;
		/// <summary>
		/// Child adapters and tables are shared with CfrmReceiptInfo and DeleteRecord, so the
		/// editor works on the same objects this form created.
		/// </summary>
		private OleDbDataAdapter daDetail;
		private OleDbCommandBuilder cbDetail;
		private DataTable dtDetail;
		private OleDbDataAdapter daDetailDetail;
		private OleDbCommandBuilder cbDetailDetail;
		private DataTable dtDetailDetail;
		private OleDbDataAdapter daPayment;
		private OleDbCommandBuilder cbPayment;
		private DataTable dtPayment;
		private OleDbDataAdapter daInstallment;
		private OleDbCommandBuilder cbInstallment;
		private DataTable dtInstallment;
		/// <summary>
		/// Currents and personnels are filled without a command builder and serve as lookup tables
		/// for the editor and for ReceiptPrint.
		/// </summary>
		private OleDbDataAdapter daCurrents;
		private DataTable dtCurrents;
		private OleDbDataAdapter daPersonnels;
		private DataTable dtPersonnels;
		/// <summary>
		/// Currency list loaded by CCommon.LoadCurrencies and passed on to the editor.
		/// </summary>
		private DataTable dtCurrencies;

		/// <summary>
		/// Find info works on the master table; FilterInfo filters master columns and
		/// DetailFilterInfo filters detail columns through an EXISTS subquery in LoadRecords.
		/// </summary>
		private CFindInfo FindInfo;
		private CSearchInfo FilterInfo;
		private CSearchInfo DetailFilterInfo;

		#endregion

		#region Form Create, Dispose Functions.

		/// <summary>
		/// The fields must be assigned before OnCreateForm, because it reads ProcessType,
		/// DocumentType and Filter to pick tables, rights and the first query.
		/// </summary>
		public CfrmReceipts(CReceiptProcessType ProcessType, CDocumentType DocumentType, string Filter)
		{
			// Required for Windows Form Designer support.
			InitializeComponent();

			// Gives sell and buy instances distinct names, for example CfrmSellReceipts when
			// ProcessType is Sell, overriding the designer's name.
			this.Name = "Cfrm" + ProcessType.ToString() + "Receipts";
			this.ProcessType = ProcessType;
			this.DocumentType = DocumentType;
			this.Filter = Filter;

			this.OnCreateForm();
		}

		/// <summary>
		/// Releases the designer components when disposing, then lets the base form release the
		/// rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) if (components != null) components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the toolbar docks on top, the status bar below and the grid fills the
		/// rest; every toolbar button click is routed to tlbToolbar_ButtonClick.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.cmDocumentType = new System.Windows.Forms.ContextMenu();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.cmReceiptType = new System.Windows.Forms.ContextMenu();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnReceiptPrint = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator5 = new System.Windows.Forms.ToolBarButton();
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// dgDataGrid
			// 
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.ContextMenu = this.cmDocumentType;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(872, 403);
			this.dgDataGrid.TabIndex = 22;
			this.dgDataGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgDataGrid_MouseDown);
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// cmDocumentType
			// 
			this.cmDocumentType.Popup += new System.EventHandler(this.cmDocumentType_Popup);
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(872, 22);
			this.stbStatus.TabIndex = 21;
			// 
			// btnNew
			// 
			this.btnNew.DropDownMenu = this.cmReceiptType;
			this.btnNew.ImageIndex = 0;
			this.btnNew.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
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
																						  this.btnDetailFilter,
																						  this.btnSeparator2,
																						  this.btnReports,
																						  this.btnSeparator3,
																						  this.btnReceiptPrint,
																						  this.btnSeparator4,
																						  this.btnRecordInfo,
																						  this.btnSeparator5,
																						  this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(872, 28);
			this.tlbToolbar.TabIndex = 20;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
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
			// btnDetailFilter
			// 
			this.btnDetailFilter.ImageIndex = 18;
			this.btnDetailFilter.Text = "Detay Filtresi";
			this.btnDetailFilter.ToolTipText = "Detay Filtresi";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnReceiptPrint
			// 
			this.btnReceiptPrint.ImageIndex = 9;
			this.btnReceiptPrint.Text = "Yazdır";
			this.btnReceiptPrint.ToolTipText = "Yazdır";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator5
			// 
			this.btnSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// CfrmReceipts
			// 
			this.ClientSize = new System.Drawing.Size(872, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.Name = "CfrmReceipts";
			this.Text = "Fişler";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Show Function.

		/// <summary> Ekranın açılmasını sağlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="DocumentType">İrsaliye/Fiş/Fatura bilgisi.</param>
		/// <param name="Filter">Geçerli stok kartına ait bilgiler.</param>
		public static void Show(CReceiptProcessType ProcessType, CDocumentType DocumentType, string Filter)
		{
			// Shows the form modally over the main form; the using block disposes it as soon as
			// the dialog closes.
			using (CfrmReceipts frm = new CfrmReceipts(ProcessType, DocumentType, Filter))
				frm.ShowDialog(CWindowsHelper.MainForm);
		}
		#endregion
		
		#region Language Functions.

		/// <summary> Uygulamanın diline göre Ekranı düzenler.</summary>
		public override void SetLanguage()
		{
			// The base call runs first so that the titles and button texts set below take
			// precedence over anything it sets.
			base.SetLanguage();

			// Set Form Text.
			if (ProcessType == CReceiptProcessType.Sell)
			{
				// Indexes 0, 1 and 2 of the title arrays stand for receipt, waybill and invoice;
				// any other document type falls back to index 3.
				if (DocumentType == CDocumentType.Receipt)
					CCommon.SetObjectText(this, CRegional.SellReceipts[0]);
				else if (DocumentType == CDocumentType.Waybill)
					CCommon.SetObjectText(this, CRegional.SellReceipts[1]);
				else if (DocumentType == CDocumentType.Invoice)
					CCommon.SetObjectText(this, CRegional.SellReceipts[2]);
				else
					CCommon.SetObjectText(this, CRegional.SellReceipts[3]);
			}
			else
			{
				// Same index mapping as the sell branch, using the buy titles.
				if (DocumentType == CDocumentType.Receipt)
					CCommon.SetObjectText(this, CRegional.BuyReceipts[0]);
				else if (DocumentType == CDocumentType.Waybill)
					CCommon.SetObjectText(this, CRegional.BuyReceipts[1]);
				else if (DocumentType == CDocumentType.Invoice)
					CCommon.SetObjectText(this, CRegional.BuyReceipts[2]);
				else
					CCommon.SetObjectText(this, CRegional.BuyReceipts[3]);
			}

			// Set Common Buttons Text.
			CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
			// Text indexes follow the CommonToolButtons array, not the toolbar order: Reports uses
			// index 9 while Print, Record Info and Close use 6, 7 and 8.
			CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
			CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
			CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
			CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);
			CCommon.SetObjectText(btnDetailFilter, CRegional.CommonToolButtons[5]);
			CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
			CCommon.SetObjectText(btnReceiptPrint, CRegional.CommonToolButtons[6]);
			CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
			CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);
		}
		#endregion

		#region Common Form Functions.

		/// <summary> Ekranı Önyükleme ile birlikte yüklenme esnasında
		/// olaya gerekli düzenlemeler yapılır ve gerekli alanlar dolurulur.</summary>
		private void OnCreateForm()
		{
			// Set Language.
			this.SetLanguage();

			// Everything process-specific is decided once here; later code reads these fields
			// instead of testing ProcessType again.
			if (ProcessType == CReceiptProcessType.Sell)
			{
				PartInfo = CPartInfos.SellReceipts;
				tiMaster = CTableInfos.SellReceiptsMaster;
				tiDetail = CTableInfos.SellReceiptsDetail;
				tiDetailDetail = CTableInfos.SellReceiptsDetailDetail;
				tiPayment = CTableInfos.SellReceiptsPayment;
				tiInstallment = CTableInfos.SellReceiptsInstallment;
				// The names come from the sell receipt type definitions in the current language
				// and later fill the New drop-down.
				ReceiptTypeNames = CLanguageHelper.GetLanguageArray(CDefinitions.SellReceiptTypes, CCommon.LanguageIndex);

				// New, Edit and Delete are enabled from the user's sell receipt rights; Find only
				// offers its edit callback when Edit is enabled.
				this.btnNew.Enabled = CCommon.UserInfo.UserRights.SellReceipts_New;
				this.btnEdit.Enabled = CCommon.UserInfo.UserRights.SellReceipts_Edit;
				this.btnDelete.Enabled = CCommon.UserInfo.UserRights.SellReceipts_Delete;
			}
			else
			{
				PartInfo = CPartInfos.BuyReceipts;
				tiMaster = CTableInfos.BuyReceiptsMaster;
				tiDetail = CTableInfos.BuyReceiptsDetail;
				tiDetailDetail = CTableInfos.BuyReceiptsDetailDetail;
				tiPayment = CTableInfos.BuyReceiptsPayment;
				tiInstallment = CTableInfos.BuyReceiptsInstallment;
				ReceiptTypeNames = CLanguageHelper.GetLanguageArray(CDefinitions.BuyReceiptTypes, CCommon.LanguageIndex);

				// Same rights check for buy receipts.
				this.btnNew.Enabled = CCommon.UserInfo.UserRights.BuyReceipts_New;
				this.btnEdit.Enabled = CCommon.UserInfo.UserRights.BuyReceipts_Edit;
				this.btnDelete.Enabled = CCommon.UserInfo.UserRights.BuyReceipts_Delete;
			}


			// Prepare Find And Filter Class.
			FindInfo = new CFindInfo(tiMaster);
			// The master filter uses a receipt-specific search info, while the detail filter works
			// on detail columns and is turned into an EXISTS subquery by LoadRecords.
			FilterInfo = CSearchInfo.GetReceiptSearchInfo(tiMaster);
			DetailFilterInfo = new CSearchInfo(tiDetail);

			// Add Popup Menu Items to New Button.
			for(int i = 0; i < ReceiptTypeNames.Length; i ++)
				cmReceiptType.MenuItems.Add(ReceiptTypeNames[i], new System.EventHandler(this.ReceiptTypeMenu_Click)).DefaultItem = (i == 0);

			// Add Popup Menu Items to Dataset DocumentType Button.
			for(int i = 0; i < CDefinitions.DocumentTypes.Length; i ++)
				cmDocumentType.MenuItems.Add(CDefinitions.DocumentTypes[i][CCommon.LanguageIndex] + " " + CRegional.Receipts[0][CCommon.LanguageIndex], new System.EventHandler(this.DocumentTypeMenu_Click));

			// Refresh Master DataTable.
			this.LoadRecords();

			// Load Detail DataTable.
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, this.tiDetail, GetDetailQuery(ProcessType, 0, -1));
			// The ReceiptNo -1 overloads give these tables their query columns without loading a
			// receipt; the editor fills them for the receipt it opens.
			CDataProcesses.FillDataTable(ref daDetailDetail, ref cbDetailDetail, ref dtDetailDetail, this.tiDetailDetail, GetDetailDetailQuery(ProcessType, -1));
			CDataProcesses.FillDataTable(ref daPayment, ref cbPayment, ref dtPayment, this.tiPayment, GetPaymentQuery(ProcessType, -1));
			CDataProcesses.FillDataTable(ref daInstallment, ref cbInstallment, ref dtInstallment, this.tiInstallment, GetInstallmentQuery(ProcessType, -1));
			// Currents and personnels are loaded with an empty filter, so every row is available
			// for lookups by number.
			CDataProcesses.FillDataTable(ref daCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daPersonnels, ref dtPersonnels, CTableInfos.Personnels, CfrmPersonnels.GetQuery(""), true);
			// PrepareTables runs after the fills because it adds and retypes columns on the filled
			// schemas; dtMaster already has rows, so only new columns are added to it.
			CCommon.LoadCurrencies(ref dtCurrencies, true);

			// Prepare Tables.
			PrepareTables(dtMaster, dtDetail, dtPayment);
			// New master rows get the configured default depot and this form's document type
			// unless the editor changes them.
			dtMaster.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;
			dtMaster.Columns["DocumentType"].DefaultValue = (byte)this.DocumentType;

			// Bind Data Grid.
			this.dgDataGrid.DataSource = this.dtMaster;
			// Grid column captions and widths are applied from the master table descriptor after
			// binding.
			CGrid.SetColumnProperties(dgDataGrid, tiMaster);

			// Rapor menüsünü hazırlar.
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, PartInfo, this.BindingContext, dtMaster, new ToolBarButton[] { btnReports, btnSeparator2 });
		}

		/// <summary> Veri tabanından ilgili dataset'e kayıtları yükler ve daraltır.</summary>
		public void LoadRecords()
		{
			// Detaylı filtreye uygun fiş masterlari bulunur.
			string SubQuery = DetailFilterInfo.GetSearchCriteria();
			// A non-empty detail filter becomes a correlated subquery: for example EXISTS(SELECT
			// ... FROM detail WHERE detail.ReceiptNo = master.ReceiptNo AND <detail criteria>), so
			// a receipt is listed when at least one of its lines matches.
			if (!string.IsNullOrEmpty(SubQuery))
				SubQuery = "EXISTS(" + GetDetailQuery(ProcessType, 0, CDataProcesses.JoinFilters(tiDetail.TableName + ".ReceiptNo = " + tiMaster.TableName + ".ReceiptNo", SubQuery)) + ")";

			// Fişler listelenir.
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, this.tiMaster, GetMasterQuery(ProcessType, CDataProcesses.JoinFilters(CDataProcesses.JoinFilters(this.Filter, this.FilterInfo.GetSearchCriteria()), SubQuery)));
			// Status bar text and its tooltip are built from both search infos and the reloaded
			// dtMaster, so they follow every reload.
			CCommon.SetControlTextAndToolTip(this.ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] { this.FilterInfo, this.DetailFilterInfo }, this.dtMaster));
		}

		#endregion

		#region Show Dialog Functions.

		/// <summary> Kayıt ekranını gösterir.</summary>
		/// <returns>Kayıt limiti varmı durumunu geri döner.</returns>
		public bool ShowForm()
		{
			// The editor receives every adapter and table of this form and edits the current row
			// of dtMaster; the result is true only when it closes with OK.
			using (CfrmReceiptInfo frm = new CfrmReceiptInfo(this.BindingContext, this.ProcessType,
				daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail,
				daPayment, dtPayment, daInstallment, dtInstallment, daCurrents, dtCurrents, daPersonnels, dtPersonnels, dtCurrencies))
				return (frm.ShowDialog(this) == DialogResult.OK);
		}

		/// <summary> Yazdırma ekranını gösterir.</summary>
		public static void ReceiptPrint(CReceiptProcessType ProcessType, DataTable dtMaster, DataTable dtDetail, DataTable dtPayment,
			DataTable dtPersonnels, DataTable dtCurrents, BindingContext BindingContext)
		{
			// Takes the current master row from the caller's binding context; callers check that
			// the list is not empty before calling.
			DataRowView drvMaster = BindingContext[dtMaster].Current as DataRowView;

			// Print parametreleri atanır.
			string PersonnelName = "";
			string CurrentName = "";
			string CurrentConcerned = "";
			string CurrentAddress = "";
			string CurrentPostCode = "";
			string CurrentDistrict = "";
			string CurrentCity = "";
			string CurrentTaxDepartment = "";
			string CurrentTaxNo = "";
			int CurrentCurrencyNo = 0;

			// Personel bilgisi sorgulanır.
			if ((int)drvMaster[dtMaster.Columns["PersonnelNo"].Ordinal] != 0)
			{
				// Search returns a position in dtPersonnels.DefaultView, which is why the name is
				// read through DefaultView with that position.
				int RowPosition = CDataSearch.Search(dtPersonnels, "PersonnelNo", drvMaster[dtMaster.Columns["PersonnelNo"].Ordinal]);
				// CDataSearch.Search is compared here against -1 as its not-found value.
				// Elsewhere in this file its result is compared against -1 as well.
				if (RowPosition != -1)
				{
					PersonnelName = (string)dtPersonnels.DefaultView[RowPosition]["Name"] + " " + (string)dtPersonnels.DefaultView[RowPosition]["Surname"];
				}
			}

			// Cari bilgisi sorgulanır.
			if ((int)drvMaster[dtMaster.Columns["CurrentNo"].Ordinal] != 0)
			{
				// Search returns a position in dtCurrents.DefaultView; the fields below are read
				// from that view row and cast directly, so they must not be DBNull.
				int RowPosition = CDataSearch.Search(dtCurrents, "CurrentNo", drvMaster[dtMaster.Columns["CurrentNo"].Ordinal]);
				if (RowPosition != -1)
				{
					CurrentName = (string)dtCurrents.DefaultView[RowPosition][dtCurrents.Columns["CurrentName"].Ordinal];
					CurrentConcerned = (string)dtCurrents.DefaultView[RowPosition][dtCurrents.Columns["Concerned"].Ordinal];
					CurrentAddress = (string)dtCurrents.DefaultView[RowPosition][dtCurrents.Columns["Address"].Ordinal];
					CurrentPostCode = (string)dtCurrents.DefaultView[RowPosition][dtCurrents.Columns["PostCode"].Ordinal];
					CurrentDistrict = (string)dtCurrents.DefaultView[RowPosition][dtCurrents.Columns["District"].Ordinal];
					CurrentCity = (string)dtCurrents.DefaultView[RowPosition][dtCurrents.Columns["City"].Ordinal];
					CurrentTaxDepartment = (string)dtCurrents.DefaultView[RowPosition][dtCurrents.Columns["TaxDepartment"].Ordinal];
					CurrentTaxNo = (string)dtCurrents.DefaultView[RowPosition][dtCurrents.Columns["TaxNo"].Ordinal];
					// The current's own currency number feeds the conversion question below and is
					// passed to the print routine.
					CurrentCurrencyNo = (int)dtCurrents.DefaultView[RowPosition][dtCurrents.Columns["CurrencyNo"].Ordinal];
				}
			}

			// Döviz seçilmiş olup olmadığı ve cari - fatura arasındaki değer karşılaştırılır.
			bool ExchangeCurrencyPrice = true;

			// Currency number 0 is the local currency, as GetMasterQuery shows by mapping it to
			// CCommon.TLCode; the user is asked about conversion only when the receipt or its
			// current uses another currency, otherwise conversion stays true.
			if (((int)drvMaster["CurrencyNo"] != 0 || CurrentCurrencyNo != 0))
				ExchangeCurrencyPrice = (MessageBox.Show(CWindowsHelper.MainForm, "Döviz değerlerini " + CCommon.TLCode + "'ye çevirmek ister misiniz ?",
					Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);

			// Yazıcı ekranı gösterilir.
			CReceiptProcesses.ShowReceiptPrint(false,
				(int)drvMaster["ReceiptNo"],
				(DateTime)drvMaster["ReceiptDateTime"],
				(int)drvMaster["DocumentNo"],
				(DateTime)drvMaster["DocumentDateTime"],
				(int)drvMaster["DocumentNo2"],
				(DateTime)drvMaster["DocumentDateTime2"],
				(DateTime)drvMaster["SendDateTime"],
				CCommon.UserInfo.UserNo,
				CCommon.UserInfo.UserName,
				(int)drvMaster["PersonnelNo"],
				PersonnelName,
				CurrentName,
				CurrentConcerned,
				CurrentAddress,
				CurrentPostCode,
				CurrentDistrict,
				CurrentCity,
				CurrentTaxDepartment,
				CurrentTaxNo,
				(decimal)drvMaster["Discount"],
				(string)drvMaster["Message"],
				ExchangeCurrencyPrice,
				(int)drvMaster["CurrencyNo"],
				(decimal)drvMaster["CurrencyPrice"],
				CurrentCurrencyNo,
				(decimal)drvMaster["CurrentCurrencyPrice"],
				dtDetail,
				dtPayment);
		}
		#endregion

		#region Query Functions.

		/// <summary> Fişlerin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="Filter">Geçerli stok kartına ait bilgiler.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetMasterQuery(CReceiptProcessType ProcessType, string Filter)
		{
			// Builds the master list query; receipt type, document type and status names come from
			// lookup tables joined by code, and IIF replaces missing joined names with empty
			// strings.
			CTableInfo tiMaster, tiPayment;
			string PaymentTypeTable = "";

			if (ProcessType == CReceiptProcessType.Sell)
			{
				tiMaster = CTableInfos.SellReceiptsMaster;
				tiPayment = CTableInfos.SellReceiptsPayment;
				PaymentTypeTable = "SellReceiptTypes";
			}
			else
			{
				tiMaster = CTableInfos.BuyReceiptsMaster;
				tiPayment = CTableInfos.BuyReceiptsPayment;
				PaymentTypeTable = "BuyReceiptTypes";
			}

			// PaymentName concatenates one bracketed label per payment type 0 to 3 that has a
			// payment row for the receipt; a receipt with payments of types 0 and 2 shows both
			// labels, type 0 first. FROM opens eight parentheses for nine joins, the nested form
			// Jet SQL needs, and rows come newest ReceiptNo first.
			return "SELECT" + CCommon.GetMaxReceiptQuery() + tiMaster.TableName + ".*, " + PaymentTypeTable + ".ReceiptName, " +
				"DocumentTypes.DocumentName, ReceiptStatusTypes.StatusName, " +
				"IIF(Currents.CurrentName IS NULL, '', Currents.CurrentName) AS CurrentName, " +
				"IIF(Personnels.Name IS NULL, '', Personnels.Name) AS Name, " +
				"IIF(Personnels.Surname IS NULL, '', Personnels.Surname) AS Surname, " +
				"IIF(Depots.DepotName IS NULL, '', Depots.DepotName) AS DepotName, IIF(" + tiMaster.TableName + ".CurrencyNo = 0, '" + CCommon.TLCode +
				"', Currencies.CurrencyCode) AS CurrencyCode, IIF(Currents.CurrencyNo = 0, '" + CCommon.TLCode +
				"', CurrentCurrencies.CurrencyCode) AS CurrentCurrencyCode, IIF(Users.UserName_ IS NULL, '', Users.UserName_) AS UserName, " +
				"IIF(EXISTS(SELECT RowID FROM " + tiPayment.TableName + " WHERE " + tiPayment.TableName + ".PaymentType = 0 AND " + tiPayment.TableName + ".ReceiptNo = " + tiMaster.TableName + ".ReceiptNo), '(" + CDefinitions.PaymentTypes[0][CCommon.LanguageIndex] + ") ', '') + IIF(EXISTS(SELECT RowID FROM " + tiPayment.TableName + " WHERE " + tiPayment.TableName + ".PaymentType = 1 AND " + tiPayment.TableName + ".ReceiptNo = " + tiMaster.TableName + ".ReceiptNo), '(" + CDefinitions.PaymentTypes[1][CCommon.LanguageIndex] + ") ', '') + IIF(EXISTS(SELECT RowID FROM " + tiPayment.TableName + " WHERE " + tiPayment.TableName + ".PaymentType = 2 AND " + tiPayment.TableName + ".ReceiptNo = " + tiMaster.TableName + ".ReceiptNo), '(" + CDefinitions.PaymentTypes[2][CCommon.LanguageIndex] + ")', '') + IIF(EXISTS(SELECT RowID FROM " + tiPayment.TableName + " WHERE " + tiPayment.TableName + ".PaymentType = 3 AND " + tiPayment.TableName + ".ReceiptNo = " + tiMaster.TableName + ".ReceiptNo), '(" + CDefinitions.PaymentTypes[3][CCommon.LanguageIndex] + ")', '') AS PaymentName " +
				"FROM ((((((((" + tiMaster.TableName + " " +
				"LEFT OUTER JOIN _" + PaymentTypeTable + " AS " + PaymentTypeTable + " ON " + PaymentTypeTable + ".ReceiptType = " + tiMaster.TableName + ".ReceiptType) " +
				"LEFT OUTER JOIN _DocumentTypes AS DocumentTypes ON DocumentTypes.DocumentType = " + tiMaster.TableName + ".DocumentType) " +
				"LEFT OUTER JOIN _ReceiptStatusTypes AS ReceiptStatusTypes ON ReceiptStatusTypes.StatusType = " + tiMaster.TableName + ".StatusType) " +
				"LEFT OUTER JOIN Currents ON Currents.CurrentNo = " + tiMaster.TableName + ".CurrentNo) " +
				"LEFT OUTER JOIN Personnels ON Personnels.PersonnelNo = " + tiMaster.TableName + ".PersonnelNo) " +
				"LEFT OUTER JOIN Depots ON Depots.DepotNo = " + tiMaster.TableName + ".DepotNo) " +
				"LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = " + tiMaster.TableName + ".CurrencyNo) " +
				"LEFT OUTER JOIN Currencies AS CurrentCurrencies ON CurrentCurrencies.CurrencyNo = Currents.CurrencyNo) " +
				"LEFT OUTER JOIN Users ON Users.UserNo = " + tiMaster.TableName + ".RowAddUserNo " +
				CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY " + tiMaster.TableName + ".ReceiptNo DESC";
		}

		/// <summary> Fişlerin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="ReceiptNo">Fiş numarası.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetMasterQuery(CReceiptProcessType ProcessType, int ReceiptNo)
		{
			// Turns a single receipt number into a master filter, for example
			// SellReceiptsMaster.ReceiptNo = 15 when the table descriptor names that table.
			CTableInfo tiMaster;

			if (ProcessType == CReceiptProcessType.Sell)
				tiMaster = CTableInfos.SellReceiptsMaster;
			else
				tiMaster = CTableInfos.BuyReceiptsMaster;

			return GetMasterQuery(ProcessType, tiMaster.TableName + ".ReceiptNo = " + ReceiptNo.ToString());
		}
		#endregion

		#region Query Detail Functions.

		/// <summary> Fişlerin ana detaylarinin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="Filter">Geçerli stok kartına ait bilgiler.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetDetailQuery(CReceiptProcessType ProcessType, int DepotNo, string Filter)
		{
			// Builds the detail query; the extra computed columns are what PrepareTables retypes
			// and what CalculateDetailTotals and CalculateMasterTotals later recompute in memory.
			CTableInfo tiDetail;
			string FieldName;

			if (ProcessType == CReceiptProcessType.Sell)
			{
				tiDetail = CTableInfos.SellReceiptsDetail;
				FieldName = "DepositSellPrice";
			}
			else
			{
				tiDetail = CTableInfos.BuyReceiptsDetail;
				FieldName = "DepositBuyPrice";
			}

			// TotalPrice_ refers to the TotalVAT alias defined earlier in the same select list,
			// and DepotAmount_ is read again as DepotAmount with IIF turning a missing depot row
			// into 0. Only sell queries add TotalPoints and DepositBuyPrice, which is why
			// PrepareTables checks for TotalPoints before retyping it. The ten opening parentheses
			// wrap eleven joins.
			return "SELECT " + tiDetail.TableName + ".*, " + tiDetail.TableName + ".Price - " + tiDetail.TableName + ".Discount AS NetPrice, " +
				tiDetail.TableName + ".VATPrice * " + tiDetail.TableName + ".Amount AS TotalVAT, " +
				tiDetail.TableName + ".TotalPrice - TotalVAT AS TotalPrice_, " +
				tiDetail.TableName + ".Discount * " + tiDetail.TableName + ".Amount AS TotalDiscount, " +
				(ProcessType == CReceiptProcessType.Sell ? tiDetail.TableName + ".Points * " + tiDetail.TableName + ".Amount AS TotalPoints, " : "") +
				"IIF(StockCards." + FieldName + " IS NULL, 0, StockCards." + FieldName + ") AS DepositPrice, " +
				(ProcessType == CReceiptProcessType.Sell ? "IIF(StockCards.DepositBuyPrice IS NULL, 0, StockCards.DepositBuyPrice) AS DepositBuyPrice, " : "") +
				"IIF(StockCards.StockName IS NULL, '', StockCards.StockName) AS StockName, " +
				"IIF(StockCards.StockName2 IS NULL, '', StockCards.StockName2) AS StockName2, " +
				"IIF(StockCards.SpecialCode IS NULL, '', StockCards.SpecialCode) AS SpecialCode, " +
				"(SELECT Amount FROM DepotAmounts WHERE Barcode = " + tiDetail.TableName + ".Barcode AND DepotNo = " + DepotNo.ToString() + ") AS DepotAmount_, " +
				"IIF(DepotAmount_ IS NULL, 0, DepotAmount_) AS DepotAmount, " +
				"IIF(StockCards.Amount IS NULL, 0, StockCards.Amount) AS StockAmount, " +
				"IIF(StockCards.SubBarcode IS NULL, '', StockCards.SubBarcode) AS SubBarcode, " +
				"IIF(SubStockCards.StockName IS NULL, '', SubStockCards.StockName) AS SubStockName, " +
				"IIF(StockCards.SubAmount IS NULL, 0, StockCards.SubAmount) AS SubAmount, " +
				"IIF(StockCards.SubAmount IS NULL, 0, StockCards.SubAmount) * " + tiDetail.TableName + ".Amount AS TotalSubAmount, " +
				"IIF(StockCards.StockCardType IS NULL, 0, StockCards.StockCardType) AS StockCardType, " +
				"IIF(StockCards.FollowMethod IS NULL, 0, StockCards.FollowMethod) AS FollowMethod, " +
				"IIF(StockCards.BarcodeType IS NULL, 0, StockCards.BarcodeType) AS BarcodeType, " +
				"IIF(StockCards.RentDefinitionNo IS NULL, 0, StockCards.RentDefinitionNo) AS RentDefinitionNo, " +
				"IIF(RentDefinitionsMaster.TakeGuarantyPrice IS NULL, 0, RentDefinitionsMaster.TakeGuarantyPrice) AS TakeGuarantyPrice, " +
				"IIF(RentDefinitionsMaster.GuarantyPrice IS NULL, 0, RentDefinitionsMaster.GuarantyPrice) AS GuarantyPrice, " +
				"IIF(Trademarks.TrademarkName IS NULL, '', Trademarks.TrademarkName) AS TrademarkName, " +
				"IIF(StockGroups.GroupName IS NULL, '', StockGroups.GroupName) AS GroupName, " +
				"IIF(Units.UnitName IS NULL, '', Units.UnitName) AS UnitName, " +
				"IIF(Seasons.SeasonName IS NULL, '', Seasons.SeasonName) AS SeasonName, " +
				"IIF(Sections.SectionName IS NULL, '', Sections.SectionName) AS SectionName, " +
				"IIF(Colors.ColorName IS NULL, '', Colors.ColorName) AS ColorName, " +
				"IIF(Sizes.SizeName IS NULL, '', Sizes.SizeName) AS SizeName, " +
				"IIF(Personnels.Name IS NULL, '', Personnels.Name) AS Name, " +
				"IIF(Personnels.Surname IS NULL, '', Personnels.Surname) AS Surname, " +
				"IIF(StockCards.InScore IS NULL, 0, StockCards.InScore) AS InScore, " +
				"IIF(StockCards.Ticket IS NULL, 0, StockCards.Ticket) AS Ticket, " +
				"IIF(StockCards.CreditCard IS NULL, 0, StockCards.CreditCard) AS CreditCard, " +
				"IIF(StockCards.OnCredit IS NULL, 0, StockCards.OnCredit) AS OnCredit, " +
				"IIF(StockCards.PictureFileName IS NULL, '', StockCards.PictureFileName) AS PictureFileName " +
				"FROM ((((((((((" + tiDetail.TableName + " " +
				"LEFT OUTER JOIN StockCards ON StockCards.Barcode = " + tiDetail.TableName + ".Barcode) " +
				"LEFT OUTER JOIN StockCards AS SubStockCards ON SubStockCards.Barcode = StockCards.SubBarcode) " +
				"LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) " +
				"LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) " +
				"LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) " +
				"LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) " +
				"LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) " +
				"LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) " +
				"LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo) " +
				"LEFT OUTER JOIN Personnels ON Personnels.PersonnelNo = " + tiDetail.TableName + ".PersonnelNo) " +
				"LEFT OUTER JOIN RentDefinitionsMaster ON RentDefinitionsMaster.DefinitionNo = StockCards.RentDefinitionNo " +
				CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY " + tiDetail.TableName + ".ReceiptNo, " + tiDetail.TableName + ".OrderNo";
		}
		/// <summary> Fişlerin ana detaylarinin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="ReceiptNo">Fiş numarası.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetDetailQuery(CReceiptProcessType ProcessType, int DepotNo, int ReceiptNo)
		{
			// DepotNo is only used in the per-barcode DepotAmounts subquery; OnCreateForm,
			// OnDeleteRecord and printing pass 0.
			CTableInfo tiDetail;

			if (ProcessType == CReceiptProcessType.Sell)
				tiDetail = CTableInfos.SellReceiptsDetail;
			else
				tiDetail = CTableInfos.BuyReceiptsDetail;

			return GetDetailQuery(ProcessType, DepotNo, tiDetail.TableName + ".ReceiptNo = " + ReceiptNo.ToString());
		}

		/// <summary> Stok kartı anlık kontrol menüsünden çağırılır.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="Filter">Filtre.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetDetailQuery2(CReceiptProcessType ProcessType, string Filter, int Top)
		{
			// Lists detail lines joined to their master row and receipt type name, newest receipt
			// date first.
			CTableInfo tiMaster, tiDetail, tiReceiptTypes;

			if (ProcessType == CReceiptProcessType.Sell)
			{
				tiMaster = CTableInfos.SellReceiptsMaster;
				tiDetail = CTableInfos.SellReceiptsDetail;
				tiReceiptTypes = CTableInfos._SellReceiptTypes;
			}
			else
			{
				tiMaster = CTableInfos.BuyReceiptsMaster;
				tiDetail = CTableInfos.BuyReceiptsDetail;
				tiReceiptTypes = CTableInfos._BuyReceiptTypes;
			}

			// Top above 0 adds a TOP clause, 0 or less returns all rows; the receipt type table
			// alias drops the first character of the table name, so a name such as
			// _SellReceiptTypes gives SellReceiptTypes.
			return "SELECT " + (Top > 0 ? "TOP " + Top.ToString() + " " : "") + tiDetail.TableName + ".*, " + tiMaster.TableName + ".DocumentNo, " + tiMaster.TableName + ".ReceiptDateTime, " + tiReceiptTypes.TableName.Substring(1) + ".ReceiptName " +
				"FROM ((" + tiDetail.TableName + " LEFT OUTER JOIN " + tiMaster.TableName + " ON " + tiMaster.TableName + ".ReceiptNo = " + tiDetail.TableName + ".ReceiptNo) " +
				"LEFT OUTER JOIN " + tiReceiptTypes.TableName + " AS " + tiReceiptTypes.TableName.Substring(1) + " ON " + tiReceiptTypes.TableName.Substring(1) + ".ReceiptType = " + tiMaster.TableName + ".ReceiptType) " +
				CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY " + tiMaster.TableName + ".ReceiptDateTime DESC";
		}
		/// <summary> Stok kartı anlık kontrol menüsünden çağırılır.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="Filter">Filtre.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetDetailQuery2(CReceiptProcessType ProcessType, string Filter)
		{
			// Top 0 means no TOP clause, so every matching line is returned.
			return GetDetailQuery2(ProcessType, Filter, 0);
		}

		/// <summary> Fişlerin alt detaylarinin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="Filter">Geçerli stok kartına ait bilgiler.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetDetailDetailQuery(CReceiptProcessType ProcessType, string Filter)
		{
			// Detail-detail rows are returned as stored, grouped by receipt and detail line and
			// then ordered by DetailNo.
			CTableInfo tiDetailDetail;

			if (ProcessType == CReceiptProcessType.Sell)
				tiDetailDetail = CTableInfos.SellReceiptsDetailDetail;
			else
				tiDetailDetail = CTableInfos.BuyReceiptsDetailDetail;

			return "SELECT * FROM " + tiDetailDetail.TableName + " " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ReceiptNo, OrderNo, DetailNo";
		}
		/// <summary> Fişlerin alt detaylarinin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="ReceiptNo">Fiş numarası.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetDetailDetailQuery(CReceiptProcessType ProcessType, int ReceiptNo)
		{
			CTableInfo tiDetailDetail;

			if (ProcessType == CReceiptProcessType.Sell)
				tiDetailDetail = CTableInfos.SellReceiptsDetailDetail;
			else
				tiDetailDetail = CTableInfos.BuyReceiptsDetailDetail;

			// Filters on one receipt number through the string overload.
			return GetDetailDetailQuery(ProcessType, tiDetailDetail.TableName + ".ReceiptNo = " + ReceiptNo.ToString());
		}

		/// <summary> Fişlerin ödeme detaylarinin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="Filter">Geçerli stok kartına ait bilgiler.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetPaymentQuery(CReceiptProcessType ProcessType, string Filter)
		{
			// Builds the payment query with payment type names and the master receipt date;
			// GetPaymentDescription reads ReceiptNo and ReceiptDateTime from this result.
			CTableInfo tiMaster, tiPayment;

			if (ProcessType == CReceiptProcessType.Sell)
			{
				tiMaster = CTableInfos.SellReceiptsMaster;
				tiPayment = CTableInfos.SellReceiptsPayment;
			}
			else
			{
				tiMaster = CTableInfos.BuyReceiptsMaster;
				tiPayment = CTableInfos.BuyReceiptsPayment;
			}

			// Sell queries add two more parentheses and joins for POS devices and bank cards plus
			// the CardName column, so Sell has four wrapped joins and Buy two; the pieces must
			// stay balanced when either branch changes.
			return "SELECT " + tiPayment.TableName + ".*, PaymentTypes.PaymentName, " + tiMaster.TableName + ".ReceiptDateTime " +
				(ProcessType == CReceiptProcessType.Sell ? ", IIF(BankCards.CardName IS NULL, '', BankCards.CardName) AS CardName " : "") +
				"FROM ((" +
				(ProcessType == CReceiptProcessType.Sell ? "((" : "") + tiPayment.TableName + " LEFT OUTER JOIN _PaymentTypes AS PaymentTypes ON PaymentTypes.PaymentType = " + tiPayment.TableName + ".PaymentType) LEFT OUTER JOIN " + tiMaster.TableName + " ON " + tiMaster.TableName + ".ReceiptNo = " + tiPayment.TableName + ".ReceiptNo) " +
				(ProcessType == CReceiptProcessType.Sell ? "LEFT OUTER JOIN BankPOSDevices ON BankPOSDevices.DeviceNo = " + tiPayment.TableName + ".DeviceNo) " +
				"LEFT OUTER JOIN BankCards ON BankCards.CardNo = " + tiPayment.TableName + ".CardNo)" : "") +
				CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY " + tiPayment.TableName + ".ReceiptNo, " + tiPayment.TableName + ".OrderNo";
		}
		/// <summary> Fişlerin ödeme detaylarinin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="ReceiptNo">Fiş numarası.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetPaymentQuery(CReceiptProcessType ProcessType, int ReceiptNo)
		{
			CTableInfo tiPayment;

			if (ProcessType == CReceiptProcessType.Sell)
				tiPayment = CTableInfos.SellReceiptsPayment;
			else
				tiPayment = CTableInfos.BuyReceiptsPayment;

			// Filters on one receipt number through the string overload.
			return GetPaymentQuery(ProcessType, tiPayment.TableName + ".ReceiptNo = " + ReceiptNo.ToString());
		}

		/// <summary> Fişlerin taksit detaylarinin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="Filter">Geçerli stok kartına ait bilgiler.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetInstallmentQuery(CReceiptProcessType ProcessType, string Filter)
		{
			// Installments are joined to their master row for its receipt date and ordered by
			// receipt, payment OrderNo and InstallmentNo.
			CTableInfo tiMaster, tiInstallment;

			if (ProcessType == CReceiptProcessType.Sell)
			{
				tiMaster = CTableInfos.SellReceiptsMaster;
				tiInstallment = CTableInfos.SellReceiptsInstallment;
			}
			else
			{
				tiMaster = CTableInfos.BuyReceiptsMaster;
				tiInstallment = CTableInfos.BuyReceiptsInstallment;
			}

			return "SELECT " + tiInstallment.TableName + ".*, " + tiMaster.TableName + ".ReceiptDateTime " +
				"FROM " + tiInstallment.TableName + " LEFT OUTER JOIN " + tiMaster.TableName + " ON " + tiMaster.TableName + ".ReceiptNo = " + tiInstallment.TableName + ".ReceiptNo " +
				CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY " + tiInstallment.TableName + ".ReceiptNo, " + tiInstallment.TableName + ".OrderNo, " + tiInstallment.TableName + ".InstallmentNo";
		}
		/// <summary> Fişlerin taksit detaylarinin sorgusunu hazırlar.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="ReceiptNo">Fiş numarası.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetInstallmentQuery(CReceiptProcessType ProcessType, int ReceiptNo)
		{
			CTableInfo tiInstallment;

			if (ProcessType == CReceiptProcessType.Sell)
				tiInstallment = CTableInfos.SellReceiptsInstallment;
			else
				tiInstallment = CTableInfos.BuyReceiptsInstallment;

			// Filters on one receipt number through the string overload.
			return GetInstallmentQuery(ProcessType, tiInstallment.TableName + ".ReceiptNo = " + ReceiptNo.ToString());
		}

		/// <summary> Kiralanan Stok Kartlarının sorgusunu hazırlar.</summary>
		/// <param name="ReceiptType">Fiş cinsi.</param>
		/// <param name="CurrentNo">Cari numarası.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetRentStockCardsQuery(CSellReceiptType ReceiptType, int CurrentNo, string Filter)
		{
			// Works on sell tables only; Amount is repeated as RentedAmount so
			// RemoveReturnedFromRented can reduce that copy, and the filter keeps rows whose
			// master has the given receipt type and current, joined with the caller's extra
			// filter.
			return "SELECT SellReceiptsDetail.*, SellReceiptsDetail.Amount AS RentedAmount, SellReceiptsDetail.Price - SellReceiptsDetail.Discount AS NetPrice, " +
				"StockCards.StockName, SellReceiptsMaster.ReceiptDateTime, SellReceiptsMaster.CurrentNo, Currents.CurrentName, Currents.SpecialCode " +
				"FROM ((SellReceiptsDetail " +
				"LEFT OUTER JOIN StockCards ON StockCards.Barcode = SellReceiptsDetail.Barcode) " +
				"LEFT OUTER JOIN SellReceiptsMaster ON SellReceiptsMaster.ReceiptNo = SellReceiptsDetail.ReceiptNo) " +
				"LEFT OUTER JOIN Currents ON Currents.CurrentNo = SellReceiptsMaster.CurrentNo " +
				CDataProcesses.GetWhereSQLSentence(CDataProcesses.JoinFilters("SellReceiptsMaster.ReceiptType = " + ((byte)ReceiptType).ToString() + " AND SellReceiptsMaster.CurrentNo = " + CurrentNo.ToString(), Filter)) + " ORDER BY SellReceiptsMaster.ReceiptDateTime DESC";
		}
		/// <summary> Kiralık Stok Kartlarının sorgusunu hazırlar.</summary>
		/// <param name="CurrentNo">Cari numarası.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetRentedStockCardsQuery(int CurrentNo, string Filter)
		{
			// Rent receipts of the current, used as the rented side in RemoveReturnedFromRented.
			return GetRentStockCardsQuery(CSellReceiptType.Rent, CurrentNo, Filter);
		}
		/// <summary> Kiralık Stok Kartlarının sorgusunu hazırlar.</summary>
		/// <param name="CurrentNo">Cari numarası.</param>
		/// <returns>Hazırlanan Sql sorgusu.</returns>
		public static string GetRentReturnedStockCardsQuery(int CurrentNo, string Filter)
		{
			// Rent-return receipts of the current, used as the returned side in
			// RemoveReturnedFromRented.
			return GetRentStockCardsQuery(CSellReceiptType.RentReturn, CurrentNo, Filter);
		}
		#endregion

		#region Prepare Datatables, UpdateRecords Functions.
		/// <summary> İade edilen miktarları kiralanan stoklardan düşer.</summary>
		/// <param name="dtRented">Stokların bulunduğu tablo.</param>
		/// <param name="dtReturned">Stokların bulunduğu tablo.</param>
		public static void RemoveReturnedFromRented(DataTable dtRented, DataTable dtReturned, string RentedAmountField, string ReturnedAmountField)
		{
			// Works on a copy of the returned table so the caller's returned amounts stay
			// untouched, while rented rows are reduced and deleted in place. Both loops run
			// backwards so a deleted rented row leaves the view without moving the rows still to
			// visit. Example: rented A 5, returned A 3 then A 4: A 4 is taken first leaving rented
			// 1, then A 3 takes that 1 and the rented row is deleted.
			dtReturned = dtReturned.Copy();
			for (int a = dtReturned.DefaultView.Count - 1; a >= 0; a--)
			{
				for (int r = dtRented.DefaultView.Count - 1; r >= 0; r--)
				{
					// Rows are matched only by barcode, so one returned row can reduce several
					// rented rows of the same stock until its amount reaches 0.
					if (CUtils.InvariantCompare(((string)dtRented.DefaultView[r]["Barcode"]), ((string)dtReturned.DefaultView[a]["Barcode"])))
					{
						// When the return covers the rented row, the rented amount is spent fully
						// and the remainder stays on the returned copy for further rented rows.
						if ((double)dtReturned.DefaultView[a][ReturnedAmountField] >= (double)dtRented.DefaultView[r][RentedAmountField])
						{
							dtReturned.DefaultView[a][ReturnedAmountField] = (double)dtReturned.DefaultView[a][ReturnedAmountField] - (double)dtRented.DefaultView[r][RentedAmountField];
							dtRented.DefaultView[r][RentedAmountField] = 0;
						}
						else if ((double)dtReturned.DefaultView[a][ReturnedAmountField] < (double)dtRented.DefaultView[r][RentedAmountField])
						{
							// A smaller return is subtracted from the rented row and used up.
							dtRented.DefaultView[r][RentedAmountField] = (double)dtRented.DefaultView[r][RentedAmountField] - (double)dtReturned.DefaultView[a][ReturnedAmountField];
							dtReturned.DefaultView[a][ReturnedAmountField] = 0;
						}
						// Rented rows left at 0 are deleted, so the caller's table ends up holding
						// only stock still out on rent.
						if ((double)dtRented.DefaultView[r][RentedAmountField] == 0)
							dtRented.DefaultView[r].Delete();
					}
				}
			}
			// Only the private copy is disposed; the caller's returned table was never changed.
			dtReturned.Dispose();
		}

		/// <summary> Fişlerin Tablolarını hazırlar.</summary>
		/// <param name="dtMaster">Fiş Ana bilgileri tablosu.</param>
		/// <param name="dtDetail">Fiş detayları tablosu.</param>
		/// <param name="dtPayment">Fiş ödemeleri tablosu.</param>
		public static void PrepareTables(DataTable dtMaster, DataTable dtDetail, DataTable dtPayment)
		{
			// Each table may be null and is then skipped; the added columns are filled in memory
			// by the calculation routines and the editor.
			if (dtMaster != null)
			{
				// TotalVAT_ keeps the VAT before the master discount; TotalAmount and
				// TotalSubAmount hold summed line amounts.
				dtMaster.Columns.Add("TotalVAT_", typeof(decimal)).DefaultValue = 0;
				dtMaster.Columns.Add("TotalAmount", typeof(double)).DefaultValue = 0;
				dtMaster.Columns.Add("TotalSubAmount", typeof(double)).DefaultValue = 0;
				dtMaster.Columns.Add("MaturityDay", typeof(int)).DefaultValue = 0;
			}
			if (dtDetail != null)
			{
				// Original prices and the return, deposit-return, rent and rent-return flags exist
				// only in memory and start at 0 or false.
				dtDetail.Columns.Add("OriginalPrice", typeof(decimal)).DefaultValue = 0;
				dtDetail.Columns.Add("OriginalBuyPrice", typeof(decimal)).DefaultValue = 0;
				dtDetail.Columns.Add("Return", typeof(bool)).DefaultValue = false;
				dtDetail.Columns.Add("DepositReturn", typeof(bool)).DefaultValue = false;
				dtDetail.Columns.Add("Rent", typeof(bool)).DefaultValue = false;
				dtDetail.Columns.Add("RentReturn", typeof(bool)).DefaultValue = false;

				// ADO.NET refuses a DataType change once a column holds data, so these retypes
				// need detail tables that have no rows yet.
				dtDetail.Columns["DepotAmount"].DataType = typeof(double);
				// Buy detail queries have no TotalPoints column, so it is retyped only when
				// present.
				if (dtDetail.Columns.IndexOf("TotalPoints") != -1)
					dtDetail.Columns["TotalPoints"].DataType = typeof(int);

				dtDetail.Columns["StockCardType"].DataType = typeof(byte);
				dtDetail.Columns["FollowMethod"].DataType = typeof(byte);
				dtDetail.Columns["TakeGuarantyPrice"].DataType = typeof(bool);
				dtDetail.Columns["BarcodeType"].DataType = typeof(byte);
				dtDetail.Columns["TotalVAT"].DataType = typeof(decimal);
				dtDetail.Columns["TotalDiscount"].DataType = typeof(decimal);
				dtDetail.Columns["TotalPrice_"].DataType = typeof(decimal);

				dtDetail.Columns["InScore"].DataType = typeof(bool);
				dtDetail.Columns["Ticket"].DataType = typeof(bool);
				dtDetail.Columns["CreditCard"].DataType = typeof(bool);
				dtDetail.Columns["OnCredit"].DataType = typeof(bool);
			}
			if (dtPayment != null)
			{
				// Installment and remaining totals of each payment are kept in memory and start at
				// 0.
				dtPayment.Columns.Add("InstallmentTotal", typeof(decimal)).DefaultValue = 0;
				dtPayment.Columns.Add("RemainingPrice", typeof(decimal)).DefaultValue = 0;
				dtPayment.Columns.Add("PaidInstallmentTotal", typeof(decimal)).DefaultValue = 0;
				dtPayment.Columns.Add("UnPaidInstallmentTotal", typeof(decimal)).DefaultValue = 0;
			}
		}

		/// <summary> Stok kartı bilgilerini ilgili DataRow'a işler.</summary>
		/// <param name="Row">Stok bilgisi Satırı.</param>
		/// <param name="DataReader">Stok Bilgileri.</param>
		public static void SetStockInfosByDataReader(DataRow Row, OleDbDataReader DataReader)
		{
			// Copies stock card fields from a reader onto a detail row; the reader must expose
			// every column named here under the same names.
			Row["StockName"] = DataReader["StockName"];
			Row["SubBarcode"] = DataReader["SubBarcode"];
			Row["SubStockName"] = DataReader["SubStockName"];
			Row["SubAmount"] = DataReader["SubAmount"];
			Row["StockCardType"] = DataReader["StockCardType"];
			Row["FollowMethod"] = DataReader["FollowMethod"];
			Row["BarcodeType"] = DataReader["BarcodeType"];
			Row["GroupName"] = DataReader["GroupName"];
			Row["UnitName"] = DataReader["UnitName"];
			Row["ColorName"] = DataReader["ColorName"];
			Row["SizeName"] = DataReader["SizeName"];
			Row["InScore"] = DataReader["InScore"];
			// Points is copied only when the row's table has that column, which holds for sell
			// detail tables.
			if (Row.Table.Columns.IndexOf("Points") != -1) Row["Points"] = DataReader["Points"];
			Row["Ticket"] = DataReader["Ticket"];
			Row["CreditCard"] = DataReader["CreditCard"];
			Row["OnCredit"] = DataReader["OnCredit"];
			Row["PictureFileName"] = DataReader["PictureFileName"];
		}

		/// <summary> İstenilen ödemenin bilgisini sorgulayıp geri döndürür.</summary>
		/// <param name="ProcessType">Fiş sipariş bilgisi.</param>
		/// <param name="ReceiptNo">Fiş numarası.</param>
		/// <param name="OrderNo">Ödeme Sıra numarası.</param>
		/// <returns>Ödemenin açıklaması geri döner. Bulunamadığında boş döner.</returns>
		public static string GetPaymentDescription(CReceiptProcessType ProcessType, int ReceiptNo, int OrderNo)
		{
			// Reads one payment through the shared connection and transaction; the description
			// joins localised labels with the receipt number and receipt date.
			CTableInfo tiPayment;

			// Sql Command 'a hangi tablodan inceletilecek ekleme yapılır.
			if (ProcessType == CReceiptProcessType.Sell)
				tiPayment = CTableInfos.SellReceiptsPayment;
			else
				tiPayment = CTableInfos.BuyReceiptsPayment;

			// Command ve DataReader hazırlanır.
			OleDbCommand Command = new OleDbCommand(GetPaymentQuery(ProcessType, tiPayment.TableName + ".ReceiptNo = " + ReceiptNo.ToString() + " AND " + tiPayment.TableName + ".OrderNo = " + OrderNo.ToString()), CCommon.Connection, CCommon.Transaction);
			OleDbDataReader DataReader = null;

			try
			{
				// Any failure is shown to the user and turned into an empty result, the same as a
				// payment that is not found.
				DataReader = Command.ExecuteReader();

				// Kayıt bulunmuşsa fiş ve sıra numarası eklenerek geri dönülür.
				if (DataReader.Read())
					return CRegional.Receipts[1][CCommon.LanguageIndex] + " = " + DataReader["ReceiptNo"] + " - " + CRegional.Receipts[2][CCommon.LanguageIndex] + " = " + DataReader["ReceiptDateTime"];

				// No matching payment row gives an empty description.
				return "";
			}
			catch (Exception ex)
			{
				CExceptionWindowsHelper.Show(ex);
				return "";
			}
			finally
			{
				// The reader is closed and the command disposed on every path, including after the
				// early return above.
				if (DataReader != null) if (!DataReader.IsClosed) DataReader.Close();
				Command.Dispose();
			}
		}

		/// <summary> Ödenilen taksitlerin bilgisini geri döndürür.</summary>
		/// <param name="ProcessType">Alış/Satış fişi durumu.</param>
		/// <param name="ReceiptNo">Fiş numarası.</param>
		/// <param name="OrderNo">Ödeme Sıra numarası.</param>
		/// <returns>Ödemenin açıklaması geri döner. Bulunamadığında boş döner.</returns>
		public static string GetInstallmentDescription(CReceiptProcessType ProcessType, int ReceiptNo, int OrderNo, int InstallmentNo)
		{
			// Same pattern as GetPaymentDescription, but matches receipt, payment order and
			// installment number and appends the installment number and maturity date.
			CTableInfo tiInstallment;

			// Sql Command 'a hangi tablodan inceletilecek ekleme yapılır.
			if (ProcessType == CReceiptProcessType.Sell)
				tiInstallment = CTableInfos.SellReceiptsInstallment;
			else
				tiInstallment = CTableInfos.BuyReceiptsInstallment;

			// Command ve DataReader hazırlanır.
			OleDbCommand Command = new OleDbCommand(GetInstallmentQuery(ProcessType, tiInstallment.TableName + ".ReceiptNo = " + ReceiptNo.ToString() + " AND " + tiInstallment.TableName + ".OrderNo = " + OrderNo.ToString() + " AND " + tiInstallment.TableName + ".InstallmentNo = " + InstallmentNo.ToString()), CCommon.Connection, CCommon.Transaction);
			OleDbDataReader DataReader = null;
			try
			{
				DataReader = Command.ExecuteReader();

				// Kayıt bulunmuşsa fiş ve sıra numarası eklenerek geri dönülür.
				if (DataReader.Read())
					return CRegional.Receipts[1][CCommon.LanguageIndex] + " = " + DataReader["ReceiptNo"] + " - " + CRegional.Receipts[3][CCommon.LanguageIndex] + " = " + DataReader["InstallmentNo"] + " - Vadesi = " + DataReader["MaturityDate"];

				// No matching installment row gives an empty description.
				return "";
			}
			catch (Exception ex)
			{
				CExceptionWindowsHelper.Show(ex);
				return "";
			}
			finally
			{
				// The reader is closed and the command disposed on every path.
				if (DataReader != null) if (!DataReader.IsClosed) DataReader.Close();
				Command.Dispose();
			}
		}

		/// <summary> Fiş No için yeni bir numara geri döndürür.</summary>
		public static int GetNewReceiptNo(CReceiptProcessType ProcessType)
		{
			// Sell and buy receipts draw numbers from separate counters.
			return CCommon.GetNewCounterNumber(ProcessType == CReceiptProcessType.Sell ? CCounterNumberType.SellReceipts : CCounterNumberType.BuyReceipts);
		}

		/// <summary> Fiş Belge No için yeni bir numara geri döndürür.</summary>
		public static int GetNewDocumentNo(CReceiptProcessType ProcessType, string FieldName)
		{
			CTableInfo tiMaster;

			if (ProcessType == CReceiptProcessType.Sell)
				tiMaster = CTableInfos.SellReceiptsMaster;
			else
				tiMaster = CTableInfos.BuyReceiptsMaster;

			// Next number is the stored maximum of the given field plus one, for example 42 when
			// the largest DocumentNo is 41.
			return CDataSearch.GetMaxValue(tiMaster.TableName, FieldName) + 1;
		}
		/// <summary> Fiş Belge No için yeni bir numara geri döndürür.</summary>
		public static int GetNewDocumentNo(CReceiptProcessType ProcessType)
		{
			// Number for the first document field.
			return GetNewDocumentNo(ProcessType, "DocumentNo");
		}
		/// <summary> Fiş Belge No2 için yeni bir numara geri döndürür.</summary>
		public static int GetNewDocumentNo2(CReceiptProcessType ProcessType)
		{
			// Number for the second document field, counted independently of DocumentNo.
			return GetNewDocumentNo(ProcessType, "DocumentNo2");
		}

		/// <summary> Fiş Ödemeleri Belge No için yeni bir numara geri döndürür.</summary>
		public static int GetNewPaymentDocumentNo(CReceiptProcessType ProcessType, DataTable dtPayment)
		{
			// Veri tabanı tablo bilgisi hazırlanar.
			CTableInfo tiPayment;
			// The larger of the stored maximum plus one and the in-memory maximum plus one is
			// taken, so unsaved payment rows are counted too. Example: stored maximum 10 and
			// dtPayment holding 12 gives 13.
			if (ProcessType == CReceiptProcessType.Sell)
				tiPayment = CTableInfos.SellReceiptsPayment;
			else
				tiPayment = CTableInfos.BuyReceiptsPayment;

			// Ödeme Belge Numarası bulunur.
			int DocumentNo = CDataSearch.GetMaxValue(tiPayment.TableName, "DocumentNo") + 1;

			// Ödeme Belge Numarası bulunur.
			int DocumentNo2 = CDataSearch.GetMaxValue(dtPayment, "DocumentNo") + 1;
			if (DocumentNo2 > DocumentNo) DocumentNo = DocumentNo2;

			return DocumentNo;
		}

		/// <summary> Fiş Taksitleri Belge No için yeni bir numara geri döndürür.</summary>
		public static int GetNewInstallmentDocumentNo(CReceiptProcessType ProcessType, DataTable dtInstallment)
		{
			// Veri tabanı tablo bilgisi hazırlanar.
			CTableInfo tiInstallment;
			if (ProcessType == CReceiptProcessType.Sell)
				tiInstallment = CTableInfos.SellReceiptsInstallment;
			else
				tiInstallment = CTableInfos.BuyReceiptsInstallment;

			// Taksit belge numarası bulunur.
			int DocumentNo = CDataSearch.GetMaxValue(tiInstallment.TableName, "DocumentNo") + 1;

			// Taksit Belge Numarası bulunur.
			int DocumentNo2 = 0;
			// The row filter is cleared so the maximum covers every installment in memory, not
			// only those of the payment in view; finally puts the caller's filter back even if the
			// search throws.
			string RowFilter = dtInstallment.DefaultView.RowFilter;
			try
			{
				dtInstallment.DefaultView.RowFilter = "";
				DocumentNo2 = CDataSearch.GetMaxValue(dtInstallment, "DocumentNo") + 1;
			}
			finally
			{
				dtInstallment.DefaultView.RowFilter = RowFilter;
			}
			// Takes the larger of the stored and in-memory candidates, as for payments.
			if (DocumentNo2 > DocumentNo) DocumentNo = DocumentNo2;

			return DocumentNo;
		}

		/// <summary> Belirtilen kaydın tahsil edilip edilmediğine bakar.</summary>
		/// <returns>True, eğer tahsil edilmişse.</returns>
		public static bool IsInstallmentProcessed(DataRowView drvPayment, DataTable dtInstallment)
		{
			// The view is narrowed to the payment's installments by OrderNo, then searched for a
			// Paid row; the previous filter is restored on every path.
			string RowFilter = dtInstallment.DefaultView.RowFilter;
			try
			{
				dtInstallment.DefaultView.RowFilter = "OrderNo = " + drvPayment["OrderNo"];
				return (CDataSearch.Search(dtInstallment, "Paid", true) != -1);
			}
			finally
			{
				dtInstallment.DefaultView.RowFilter = RowFilter;
			}
		}

		/// <summary> Kayıtların tahsil edilip edilmediğine bakar.</summary>
		/// <returns>True, eğer tahsil edilmişlerden birisi var ise.</returns>
		public static bool IsInstallmentProcessed(DataTable dtPayment, DataTable dtInstallment)
		{
			// True as soon as any payment in the view has a paid installment.
			for (int a = 0; a < dtPayment.DefaultView.Count; a++) 
				if (IsInstallmentProcessed(dtPayment.DefaultView[a], dtInstallment))
					return true;

			return false;
		}

		/// <summary> Taksitlerden herhangi birisinin tahsil edilip edilmediğine bakar.</summary>
		/// <returns>True, eğer bir tanesi tahsil edilmişse.</returns>
		public static bool IsPaymentProcessed(DataRowView drvPayment)
		{
			// Paid is cast straight to bool, so it must not be DBNull.
			return (bool)drvPayment["Paid"];
		}

		/// <summary> Taksitlerden herhangi birisinin tahsil edilip edilmediğine bakar.</summary>
		/// <returns>True, eğer bir tanesi tahsil edilmişse.</returns>
		public static bool IsPaymentProcessed(DataTable dtPayment)
		{
			// True as soon as any payment in the view is marked paid.
			for (int a = 0; a < dtPayment.DefaultView.Count; a++)
				if (IsPaymentProcessed(dtPayment.DefaultView[a]))
					return true;

			return false;
		}

		/// <summary> İşlemin yapılıp yapılamayacağının kararını verir.</summary>
		/// <param name="ProcessType">Fiş tipi.</param>
		/// <param name="ReceiptNo">Fiş numarası.</param>
		/// <param name="PaymentNo">Ödeme numarası.</param>
		/// <returns>True, eğer işlem yapılabiliyorsa.</returns>
		public static bool IsRecordUsed(CReceiptProcessType ProcessType, int ReceiptNo, int PaymentNo)
		{
			// Administrator mode skips every check. A true result means the receipt is blocked: a
			// warning has already been shown. PaymentNo 0 checks the whole receipt, otherwise only
			// that payment order.
			if (CCommon.AdministratorMode) return false;
			CTableInfo TableInfo = null;
			if (ProcessType == CReceiptProcessType.Sell)
				TableInfo = CTableInfos.SellReceiptsInstallment;
			else
				TableInfo = CTableInfos.BuyReceiptsInstallment;

			// Sell receipts are checked first for paid payment rows, then, like buy receipts, for
			// paid installment rows; a search result above 0 counts as a match.
			if (ProcessType == CReceiptProcessType.Sell)
			{
				if (PaymentNo == 0)
				{
					if (CDataSearch.Search(CTableInfos.SellReceiptsPayment, new CFieldInfo[] { CTableInfos.SellReceiptsPayment["ReceiptNo"], CTableInfos.SellReceiptsPayment["Paid"] }, new object[] { ReceiptNo, true }) > 0)
					{
						MessageBox.Show(CWindowsHelper.MainForm, CRegional.SellReceipts_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return true;
					}
				}
				else
				{
					if (CDataSearch.Search(CTableInfos.SellReceiptsPayment, new CFieldInfo[] { CTableInfos.SellReceiptsPayment["ReceiptNo"], CTableInfos.SellReceiptsPayment["OrderNo"], CTableInfos.SellReceiptsPayment["Paid"] }, new object[] { ReceiptNo, PaymentNo, true }) > 0)
					{
						MessageBox.Show(CWindowsHelper.MainForm, CRegional.SellReceipts_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return true;
					}
				}
			}

			// Installment check, used for both process types.
			if (PaymentNo == 0)
			{
				if (CDataSearch.Search(TableInfo, new CFieldInfo[] { TableInfo["ReceiptNo"], TableInfo["Paid"] }, new object[] { ReceiptNo, true }) > 0)
				{
					MessageBox.Show(CWindowsHelper.MainForm, CRegional.Receipts_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return true;
				}
			}
			else
			{
				if (CDataSearch.Search(TableInfo, new CFieldInfo[] { TableInfo["ReceiptNo"], TableInfo["OrderNo"], TableInfo["Paid"] }, new object[] { ReceiptNo, PaymentNo, true }) > 0)
				{
					MessageBox.Show(CWindowsHelper.MainForm, CRegional.Receipts_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return true;
				}
			}

			// Nothing paid was found, so the caller may go on.
			return false;
		}

		/// <summary> Kaydın güncelleştirir.</summary>
		/// <param name="ProcessType">Fiş tipi.</param>
		/// <param name="Master">Fiş genel bilgisi.</param>
		/// <param name="dtMaster">Fiş Genel bilgisinin tablosu.</param>
		/// <param name="dtDetail">Fiş Detaylarinin tablosu.</param>
		/// <param name="dtPayment">Faturalar Kısmi ödeme tablosu.</param>
		/// <param name="Add">Eklenip eklenmediği.</param>
		public static void UpdateRecord(CReceiptProcessType ProcessType, object[] Master, DataTable dtMaster, DataTable dtDetail, DataTable dtPayment, DataTable dtCurrents, bool Add)
		{
			// Applies or reverses one receipt's effects on depot stock and on the current's
			// balances; Master must be in dtMaster column order because every value is read by
			// that table's ordinals. Order receipts return here without any effect.
			CFieldUpdateType UpdateType;
			bool DepotAdd = false, ReturnedReceipt = false, Rented = false, RentReturned = false;
			byte ReceiptType = (byte)Master[dtMaster.Columns["ReceiptType"].Ordinal];

			// Satış Fişi ise...
			if (ProcessType == CReceiptProcessType.Sell)
			{
				// Ödeme yap, Satış,Kira,Baz fişi iadesine bakılmadan çıkar.
				if (ReceiptType == (int)CSellReceiptType.Order)
					return;

				// Satış,Kira,Baz fişi iadesine bakılarak depodan toptal miktarı çıkartılır.
				ReturnedReceipt = ((CSellReceiptType)ReceiptType == CSellReceiptType.Return);
				Rented = ((CSellReceiptType)ReceiptType == CSellReceiptType.Rent);
				RentReturned = ((CSellReceiptType)ReceiptType == CSellReceiptType.RentReturn);
				DepotAdd = (((CSellReceiptType)ReceiptType == CSellReceiptType.DepositReturn) || ReturnedReceipt || RentReturned);
				// For sales, stock goes down on a normal sale and up on a forward, return or
				// rent-return receipt; reversing (Add false) flips the direction. Example: a
				// return added gives DepotAdd true and Add true, so Increase, which the stock
				// update treats as putting items back.
				UpdateType = (((!DepotAdd) && Add) || (DepotAdd && (!Add)) ? CFieldUpdateType.Decrease : CFieldUpdateType.Increase);
			}
			else
			{
				// Fiş iade alış, alış fişi ise...
				// Tahsil, Fiş iadesine bakılmadan çıkar.
				if (ReceiptType == (int)CBuyReceiptType.Order)
					return;

				// Fiş iade,baz alış fişidir. Bakılarak depodan toptal miktarı çıkartılır.
				ReturnedReceipt = ((CBuyReceiptType)ReceiptType == CBuyReceiptType.Return);
				// For purchases the direction is the mirror of sales: a normal purchase added
				// gives Increase, while a return or deposit return added, or a normal purchase
				// reversed, gives Decrease.
				DepotAdd = (((CBuyReceiptType)ReceiptType == CBuyReceiptType.DepositReturn) || ReturnedReceipt);
				UpdateType = (((!DepotAdd) && Add) || (DepotAdd && (!Add)) ? CFieldUpdateType.Increase : CFieldUpdateType.Decrease);
			}

			// NetTotalPrice and TotalPoints are read from the master values before being signed
			// below; only sell masters carry TotalPoints.
			decimal NetTotalPrice = (decimal)Master[dtMaster.Columns["NetTotalPrice"].Ordinal];
			int TotalPoints = 0;
			if (ProcessType == CReceiptProcessType.Sell)
				TotalPoints = (int)Master[dtMaster.Columns["TotalPoints"].Ordinal];
			int CurrentNo = (int)Master[dtMaster.Columns["CurrentNo"].Ordinal];
			// The stock update below gets the depot, the detail lines, the chosen direction and
			// whether the receipt is a return or a rent or rent return.
			decimal Discount = (decimal)Master[dtMaster.Columns["Discount"].Ordinal];

			// Stok miktarı ilgili depoda güncelleştirilir.
			CfrmStockCards.UpdateStockCards((int)Master[dtMaster.Columns["DepotNo"].Ordinal], dtDetail, UpdateType, ReturnedReceipt, false, (Rented || RentReturned));

			// Eğer cari var ise, kalan borç bilgisi güncelleştirilir.
			if (CurrentNo != 0)
			{
				// One command is reused for every balance update so they all run on the shared
				// connection and transaction.
				OleDbCommand Command = new OleDbCommand("", CCommon.Connection, CCommon.Transaction);

				if (dtPayment != null)
				{
					// Only on-credit payments move the current's Remainder. The amount is negated
					// when UpdateType is Increase: an added sale of 100 on credit raises Remainder
					// by 100 and undoing it lowers it by 100, while an added purchase of 100
					// lowers it by 100.
					for (int a = 0; a < dtPayment.DefaultView.Count; a++)
					{
						// Eğer cariye senet kesilmiş ise...
						if ((byte)dtPayment.DefaultView[a]["PaymentType"] == (byte)CPaymentType.OnCredit)
						{
							decimal Remainder = (decimal)dtPayment.DefaultView[a]["NetPrice"];
							if (UpdateType == CFieldUpdateType.Increase)
								if ((ProcessType == CReceiptProcessType.Sell) || ProcessType == CReceiptProcessType.Buy)
									Remainder *= -1;
							CDataProcesses.UpdateTableField(Command, "Currents", "Remainder", Remainder, "CurrentNo", CurrentNo, CFieldUpdateType.Increase);

							// Eğer cari tablosu bulunuyorsa o da güncelleştirilir.
							if (dtCurrents != null)
							{
								// The in-memory current row gets the same change so open lookups
								// match the database without a reload.
								int RowPosition = CDataSearch.Search(dtCurrents, CTableInfos.Currents["CurrentNo"], CurrentNo);
								if (RowPosition != -1)
								{
									dtCurrents.DefaultView[RowPosition]["Remainder"] = (decimal)dtCurrents.DefaultView[RowPosition]["Remainder"] + Remainder;
									dtCurrents.DefaultView[RowPosition].EndEdit();
								}
							}
						}
					}
				}

				// Eğer satış ise, cariye toplam fatura tutarı ve sadakat puanı eklenerek cari güncellenir.
				if (ProcessType == CReceiptProcessType.Sell)
				{
					// Sell totals are signed by the same rule as the stock direction; an added
					// sale adds its net total and points, and undoing it subtracts them.
					if (UpdateType == CFieldUpdateType.Increase)
					{
						NetTotalPrice *= -1;
						TotalPoints *= -1;
					}

					// Cari toplam satış tutarı güncelleştirilir.
					CDataProcesses.UpdateTableField(Command, "Currents", "SellTotal", NetTotalPrice, "CurrentNo", CurrentNo, CFieldUpdateType.Increase);

					// Eğer sadakat puanı 0 değilse, stok sadakat puan bilgisi de güncelleştirilir.
					if (TotalPoints > 0) CDataProcesses.UpdateTableField(Command, "Currents", "Points", TotalPoints, "CurrentNo", CurrentNo, CFieldUpdateType.Increase);
				}

				// Disposes the shared command after the last update.
				Command.Dispose();
			}
		}

		/// <summary> Fiş Ekranı kapatılırken.</summary>
		/// <param name="Parameters">Gönderilecek bilgiler.</param>
		public static void OnSaveRecord(object[] Parameters)
		{
			// Parameters are read by fixed position, so the caller must build the array in exactly
			// this order.
			CReceiptProcessType ProcessType = (CReceiptProcessType)Parameters[0];
			DataRow RowMaster = (DataRow)Parameters[1];
			DataTable dtMaster = (DataTable)Parameters[2];
			DataTable dtDetail = (DataTable)Parameters[3];
			DataTable dtDetailDetail = (DataTable)Parameters[4];
			DataTable dtPayment = (DataTable)Parameters[5];
			DataTable dtInstallment = (DataTable)Parameters[6];
			object[] OldMaster = (object[])Parameters[7];
			DataTable dtOldDetail = (DataTable)Parameters[8];
			DataTable dtOldDetailDetail = (DataTable)Parameters[9];
			DataTable dtOldPayment = (DataTable)Parameters[10];
			DataTable dtCurrents = (DataTable)Parameters[11];

			// Eski fiş bilgisi varsa, etkileri geri alınır.
			if (OldMaster != null)
				UpdateRecord(ProcessType, OldMaster, dtMaster, dtOldDetail, dtOldPayment, dtCurrents, false);

			// Old effects have been undone above before the new ones are applied. When
			// GetNewIDAgain is set, an added row gets a fresh counter number here, replacing the
			// default set when New was picked; the loops below copy whatever number the row ends
			// with into every child row.
			if (RowMaster.RowState == DataRowState.Added)
			{
				if (CCommon.GetNewIDAgain)
					RowMaster["ReceiptNo"] = CfrmReceipts.GetNewReceiptNo(ProcessType);
				CCommon.SetReceiptDateTimeToInfoDateTimes(RowMaster);
				RowMaster.EndEdit();
			}

			// Detay dataset ReceiptNo'su güncelleştirilir.
			// Kullanılan fiş numarası kullanıcı tarafından girilmiş sayılır.
			// Satırın indirim payı oluşabilecek toptan indirim miktarına göre güncellenir.
			for (int a = 0; a < dtDetail.DefaultView.Count; a++)
			{
				dtDetail.DefaultView[a]["ReceiptNo"] = RowMaster["ReceiptNo"];
				dtDetail.DefaultView[a]["NetTotalDiscount"] = 0;

				// Master discount is spread over lines by their share of the total. Example:
				// TotalPrice 200, Discount 20 and a line NetTotalPrice 50 give 5, plus a line
				// TotalDiscount of 3 gives 8. A zero total skips the division and leaves only the
				// line discount.
				if ((decimal)RowMaster["TotalPrice"] != 0)
					dtDetail.DefaultView[a]["NetTotalDiscount"] = ((decimal)RowMaster["Discount"] / (decimal)RowMaster["TotalPrice"]) * (decimal)dtDetail.DefaultView[a]["NetTotalPrice"];

				// Satır iskontosu da eklenir.
				dtDetail.DefaultView[a]["NetTotalDiscount"] = (decimal)dtDetail.DefaultView[a]["NetTotalDiscount"] + (decimal)dtDetail.DefaultView[a]["TotalDiscount"];
				dtDetail.DefaultView[a].EndEdit();
			}

			// Detay DetayDataset ReceiptNo'su güncelleştirilir.
			// Kullanılan fiş numarası kullanıcı tarafından girilmiş sayılır.
			if (dtDetailDetail != null)
			{
				// Detail-detail rows may be null for callers without that level; each row gets the
				// saved ReceiptNo.
				for (int a = 0; a < dtDetailDetail.DefaultView.Count; a++)
				{
					dtDetailDetail.DefaultView[a]["ReceiptNo"] = RowMaster["ReceiptNo"];
					dtDetailDetail.DefaultView[a].EndEdit();
				}
			}

			// Ödeme dataset ReceiptNo'su güncelleştirilir.
			// Kullanılan fiş numarası kullanıcı tarafından girilmiş sayılır.
			if (dtPayment != null)
			{
				// Payment rows get the saved ReceiptNo when the table is given.
				for (int a = 0; a < dtPayment.DefaultView.Count; a++)
				{
					dtPayment.DefaultView[a]["ReceiptNo"] = RowMaster["ReceiptNo"];
					dtPayment.DefaultView[a].EndEdit();
				}
			}

			// Taksit dataset ReceiptNo'su güncelleştirilir.
			// Kullanılan fiş numarası kullanıcı tarafından girilmiş sayılır.
			if (dtInstallment != null) 
			{
				// The filter is cleared so installments of every payment get the ReceiptNo, not
				// only those of the payment last shown; the filter is left cleared afterwards.
				dtInstallment.DefaultView.RowFilter = "";
				for (int a = 0; a < dtInstallment.DefaultView.Count; a++)
				{
					dtInstallment.DefaultView[a]["ReceiptNo"] = RowMaster["ReceiptNo"];
					dtInstallment.DefaultView[a].EndEdit();
				}
			}

			// Yeni fiş bilgileri işlenir.
			UpdateRecord(ProcessType, RowMaster.ItemArray, dtMaster, dtDetail, dtPayment, dtCurrents, true);
		}

		/// <summary> Fiş Ekranı siletilirken.</summary>
		/// <param name="Parameters">Gönderilecek bilgiler.</param>
		public static void OnDeleteRecord(object[] Parameters)
		{
			// Parameter positions must match the array DeleteRecord builds.
			CReceiptProcessType ProcessType = (CReceiptProcessType)Parameters[0];
			DataRow RowMaster = (DataRow)Parameters[1];
			OleDbDataAdapter daMaster = (OleDbDataAdapter)Parameters[2];
			DataTable dtMaster = (DataTable)Parameters[3];
			OleDbDataAdapter daDetail = (OleDbDataAdapter)Parameters[4];
			DataTable dtDetail = (DataTable)Parameters[5];
			OleDbDataAdapter daDetailDetail = (OleDbDataAdapter)Parameters[6];
			DataTable dtDetailDetail = (DataTable)Parameters[7];
			OleDbDataAdapter daPayment = (OleDbDataAdapter)Parameters[8];
			DataTable dtPayment = (DataTable)Parameters[9];
			OleDbDataAdapter daInstallment = (OleDbDataAdapter)Parameters[10];
			DataTable dtInstallment = (DataTable)Parameters[11];
			DataTable dtCurrents = (DataTable)Parameters[12];

			// Detay, Odeme ve Taksit tabloları alınır...
			CTableInfo tiDetail, tiDetailDetail, tiPayment, tiInstallment;
			// The table descriptors are chosen only to refill the child tables for this receipt
			// below.
			if (ProcessType == CReceiptProcessType.Sell)
			{
				tiDetail = CTableInfos.SellReceiptsDetail;
				tiDetailDetail = CTableInfos.SellReceiptsDetailDetail;
				tiPayment = CTableInfos.SellReceiptsPayment;
				tiInstallment = CTableInfos.SellReceiptsInstallment;
			}
			else
			{
				tiDetail = CTableInfos.BuyReceiptsDetail;
				tiDetailDetail = CTableInfos.BuyReceiptsDetailDetail;
				tiPayment = CTableInfos.BuyReceiptsPayment;
				tiInstallment = CTableInfos.BuyReceiptsInstallment;
			}

			// Seçilen fiş numarasi bulunur...
			int ReceiptNo = (int)RowMaster["ReceiptNo"];

			// Detay, Detay Detay, Ödeme ve Taksit Tablolarını yüklüyoruz...
			CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, tiDetail, GetDetailQuery(ProcessType, 0, ReceiptNo));
			CDataProcesses.FillDataTable(ref daDetailDetail, ref dtDetailDetail, tiDetailDetail, GetDetailDetailQuery(ProcessType, ReceiptNo));
			CDataProcesses.FillDataTable(ref daPayment, ref dtPayment, tiPayment, GetPaymentQuery(ProcessType, ReceiptNo));
			CDataProcesses.FillDataTable(ref daInstallment, ref dtInstallment, tiInstallment, GetInstallmentQuery(ProcessType, ReceiptNo));
			// Add false reverses the receipt's stock and balance effects.
			UpdateRecord(ProcessType, RowMaster.ItemArray, dtMaster, dtDetail, dtPayment, dtCurrents, false);
		}

		/// <summary> Fiş Ekranı siletilirken.</summary>
		/// <returns>Silme işleminin başarılı olup olmadığını bool olarak döndürür.</returns>
		public static bool DeleteRecord(BindingContext BindingContext, CReceiptProcessType ProcessType, OleDbDataAdapter daMaster,
			DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail, OleDbDataAdapter daDetailDetail,
			DataTable dtDetailDetail, OleDbDataAdapter daPayment, DataTable dtPayment, OleDbDataAdapter daInstallment, DataTable dtInstallment, DataTable dtCurrents)
		{
			// Takes the grid's current master row; the array order matches the reads in
			// OnDeleteRecord.
			object[] Parameters = new object[] { ProcessType, (BindingContext[dtMaster].Current as DataRowView).Row, daMaster, dtMaster,
												   daDetail, dtDetail, daDetailDetail, dtDetailDetail, daPayment, dtPayment,
												   daInstallment, dtInstallment, dtCurrents };

			// CDataProcesses.DeleteRecord receives OnDeleteRecord as the callback together with
			// these parameters.
			return CDataProcesses.DeleteRecord(BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail,
				daPayment, dtPayment, daInstallment, dtInstallment, new COnProcessRecord(CfrmReceipts.OnDeleteRecord), Parameters, true, true);
		}

		/// <summary> Fiş Master bilgileri Toplamlarını hesaplar.</summary>
		/// <param name="Row">Hesaplanacak Datarow'u.</param>
		/// <param name="dtDetail">Fiş toplam ürünleri.</param>
		/// <param name="dtPayment">Fiş toplam ödemeleri.</param>
		/// <param name="CurrentNo">Cari numarası.</param>
		/// <param name="CurrentCurrencyNo">Cari para birimi numarası.</param>
		public static void CalculateMasterTotals(DataRow Row, DataTable dtDetail, DataTable dtPayment, int CurrentNo, int CurrentCurrencyNo)
		{
			// Totals are reset and then summed over the lines in the detail view, so only visible
			// lines count; any error is shown to the user and the row keeps whatever was set
			// before it.
			try
			{
				// Buy masters have no TotalPoints column, so points are only zeroed and summed
				// when it exists.
				bool HaveTotalPoints = (Row.Table.Columns.IndexOf("TotalPoints") != -1);
				// Toplam değerler 0'lanır.
				if (HaveTotalPoints) Row["TotalPoints"] = 0;
				Row["RowDiscount"] = 0;
				Row["TotalVAT"] = 0;
				Row["TotalPrice"] = 0;
				Row["TotalAmount"] = 0;
				Row["TotalSubAmount"] = 0;

				// Toplamlar hesaplanır.
				for (int a = 0; a < dtDetail.DefaultView.Count; a++)
				{
					if (HaveTotalPoints) Row["TotalPoints"] = (int)Row["TotalPoints"] + (int)dtDetail.DefaultView[a]["TotalPoints"];
					Row["RowDiscount"] = (decimal)Row["RowDiscount"] + (decimal)dtDetail.DefaultView[a]["TotalDiscount"];
					Row["TotalVAT"] = (decimal)Row["TotalVAT"] + (decimal)dtDetail.DefaultView[a]["TotalVAT"];
					Row["TotalPrice"] = (decimal)Row["TotalPrice"] + (decimal)dtDetail.DefaultView[a]["NetTotalPrice"];
					Row["TotalAmount"] = (double)Row["TotalAmount"] + (double)dtDetail.DefaultView[a]["Amount"];
					Row["TotalSubAmount"] = (double)Row["TotalSubAmount"] + (double)dtDetail.DefaultView[a]["TotalSubAmount"];
				}
				Row["TotalDiscount"] = (decimal)Row["Discount"] + (decimal)Row["RowDiscount"];
				Row["NetTotalPrice"] = (decimal)Row["TotalPrice"] - (decimal)Row["Discount"];

				// The currency total is recalculated from the new NetTotalPrice before VAT is
				// adjusted.
				CalculateCurrencyTotalPrice(Row, CurrentNo, CurrentCurrencyNo);

				// KDV Dahil olmadığı için tekrar eski haline konulur.
				Row["TotalVAT_"] = Row["TotalVAT"];

				// Eğer iskonto miktarı KDV Dahil ise, KDV'den iskonto kadar miktar düşülür.
				decimal DiscountPerc = (decimal)CCommon.GetDiscountPercentage((decimal)Row["TotalPrice"], (decimal)Row["Discount"]);
				// VAT is cut by the discount percentage, while TotalVAT_ keeps the undiscounted
				// figure. Example: TotalVAT 30 and a percentage of 10 give 27.
				Row["TotalVAT"] = (decimal)Row["TotalVAT"] - ((decimal)Row["TotalVAT"] * (DiscountPerc / new decimal(100)));
			}
			catch (Exception ex)
			{
				CExceptionWindowsHelper.Show(ex);
			}
		}

		/// <summary> Fiş Belge Para Birimi cinsine göre fiş ana toplam tutarı hesaplar.</summary>
		/// <param name="Row">Hesaplanacak Datarow.</param>
		/// <param name="Price">Fiyat tutarı.</param>
		/// <param name="CurrentNo">Cari numarası.</param>
		/// <param name="CurrentCurrencyNo">Cari para birimi numarası.</param>
		public static decimal GetCurrencyTotalPrice(DataRow Row, decimal Price, int CurrentNo, int CurrentCurrencyNo)
		{
			// Converts from the receipt currency to the current's currency when a current is set;
			// without one the target is the receipt's own currency and rate.
			return CCommon.ExchangeCurrency(Price, (int)Row["CurrencyNo"], (decimal)Row["CurrencyPrice"],
			CurrentNo != 0 ? CurrentCurrencyNo : (int)Row["CurrencyNo"], CurrentNo != 0 ? (decimal)Row["CurrentCurrencyPrice"] : (decimal)Row["CurrencyPrice"]);
		}
		/// <summary> Fiş Belge Para Birimi cinsine göre fiş ana toplam tutarı hesaplar.</summary>
		/// <param name="Row">Hesaplanacak Datarow.</param>
		/// <param name="CurrentNo">Cari numarası.</param>
		/// <param name="CurrentCurrencyNo">Cari para birimi numarası.</param>
		public static void CalculateCurrencyTotalPrice(DataRow Row, int CurrentNo, int CurrentCurrencyNo)
		{
			// Stores the converted NetTotalPrice in CurrencyTotalPrice.
			Row["CurrencyTotalPrice"] = GetCurrencyTotalPrice(Row, (decimal)Row["NetTotalPrice"], CurrentNo, CurrentCurrencyNo);
		}

		/// <summary> Fiş Detay bilgiler toplamlarını hesaplar.</summary>
		/// <param name="Row">Hesaplanacak Datarow.</param>
		public static void CalculateDetailTotals(DataRow Row)
		{
			try
			{
				// Line values depend on each other, so the order matters: discount from price and
				// up to five percentages, then net price, then VAT per unit from the net price.
				// Example: Price 10, Discount 1, Amount 3 give NetPrice 9, TotalPrice 30,
				// TotalDiscount 3 and NetTotalPrice 27.
				Row["Discount"] = CCommon.GetDiscount((decimal)Row["Price"], (float)Row["DiscountPerc"], (float)Row["DiscountPerc2"], (float)Row["DiscountPerc3"], (float)Row["DiscountPerc4"], (float)Row["DiscountPerc5"]);
				Row["NetPrice"] = (decimal)Row["Price"] - (decimal)Row["Discount"];
				Row["VATPrice"] = CCommon.GetVATPrice((decimal)Row["NetPrice"], (float)Row["VAT"]);
				// Points exist only on sell lines; TotalPoints is points times amount.
				if (Row.Table.Columns.IndexOf("Points") != -1) Row["TotalPoints"] = (int)Row["Points"] * (double)Row["Amount"];
				// Amount is stored as double and passes through decimal for money columns;
				// TotalPrice_ is then the line total minus its VAT.
				Row["TotalVAT"] = (decimal)Row["VATPrice"] * (decimal)(double)Row["Amount"];
				Row["TotalPrice"] = (decimal)Row["Price"] * (decimal)(double)Row["Amount"];
				Row["TotalPrice_"] = (decimal)Row["TotalPrice"] - (decimal)Row["TotalVAT"];
				Row["TotalDiscount"] = (decimal)Row["Discount"] * (decimal)(double)Row["Amount"];
				Row["NetTotalPrice"] = (decimal)Row["TotalPrice"] - (decimal)Row["TotalDiscount"];
				// Any failure is shown to the user and the row keeps the values already set.
				Row["TotalSubAmount"] = (double)Row["SubAmount"] * (double)Row["Amount"];
			}
			catch (Exception ex)
			{
				CExceptionWindowsHelper.Show(ex);
			}
		}
		#endregion

		#region Events.

		#region Context Menu, ToolBar Events.

		private void ReceiptTypeMenu_Click(object sender, System.EventArgs e)
		{
			// Defaults are set on the columns before AddNew so the new row picks them up. The menu
			// item's Index becomes ReceiptType, so menu order must follow the receipt type values;
			// the New button itself uses item 0.
			dtMaster.Columns["ReceiptNo"].DefaultValue = GetNewReceiptNo(ProcessType);
			dtMaster.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;
			dtMaster.Columns["ReceiptType"].DefaultValue = ((System.Windows.Forms.MenuItem)sender).Index;
			// Document numbers are prefilled only when the program setting asks for it.
			if (CCommon.ProgramSettings.AutoCreateDocumentNo)
			{
				dtMaster.Columns["DocumentNo"].DefaultValue = GetNewDocumentNo(ProcessType);
				dtMaster.Columns["DocumentNo2"].DefaultValue = GetNewDocumentNo2(ProcessType);
			}
			dtMaster.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;
			dtMaster.Columns["DocumentDateTime2"].DefaultValue = DateTime.Now;
			dtMaster.Columns["SendDateTime"].DefaultValue = DateTime.Now;
			// Adds the row to dtMaster through the binding context so it becomes current, then
			// opens the editor on it.
			this.BindingContext[dtMaster].AddNew();
			ShowForm();
		}

		private void DocumentTypeMenu_Click(object sender, System.EventArgs e)
		{
			// After a yes answer the item's Index becomes the current receipt's DocumentType and
			// its localised name is written too, so the grid shows the change without a reload
			// before the master adapter saves it.
			if (MessageBox.Show(this, CDefinitions.DocumentTypes[((System.Windows.Forms.MenuItem)sender).Index][CCommon.LanguageIndex] + " " + CRegional.Receipts_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				DataRow RowDocumentType = (this.BindingContext[this.dtMaster].Current as DataRowView).Row;
				RowDocumentType["DocumentType"] = (byte)((System.Windows.Forms.MenuItem)sender).Index;
				RowDocumentType["DocumentName"] = CDefinitions.DocumentTypes[((System.Windows.Forms.MenuItem)sender).Index][CCommon.LanguageIndex];
				RowDocumentType.EndEdit();
				CDataProcesses.UpdateRecord(false, this.BindingContext, this.daMaster, this.dtMaster, false);
				this.dgDataGrid.Invalidate();
			}
		}
		#endregion

		#region ToolButton Click Events.

		/// <summary> Toolbar Butonları tıklandığı zaman fonksiyon çağırılır.</summary>
		/// <param name="Button">Tıklanan buton.</param>
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			// New uses the first receipt type item, as the button's default action.
			if (Button == btnNew)
				ReceiptTypeMenu_Click(cmReceiptType.MenuItems[0], null);
			else if (Button == btnEdit)
			{
				// Edit, Delete and Print need a current row, so they do nothing on an empty list.
				if (this.dtMaster.DefaultView.Count > 0)
					ShowForm();
			}
			else if (Button == btnDelete)
			{
				// Delete runs only when IsRecordUsed finds nothing paid for the whole receipt.
				if (this.dtMaster.DefaultView.Count > 0 && !IsRecordUsed(ProcessType, (int)(this.BindingContext[this.dtMaster].Current as DataRowView)["ReceiptNo"], 0))
					DeleteRecord(this.BindingContext, ProcessType, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, daPayment, dtPayment, daInstallment, dtInstallment, dtCurrents);
			}
			else if (Button == btnFind)
				CfrmFind.ShowFind(this.BindingContext, FindInfo, dtMaster, (btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null));
			else if (Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnDetailFilter)
				CfrmFilter.ShowFilter(DetailFilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnReports)
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			else if (Button == btnReceiptPrint)
			{
				// İhtiyaç olan bilgiler geri çekilerek yazıcı ekranı gösterilir.
				if (this.dtMaster.DefaultView.Count > 0)
				{
					// Print reloads the form's own detail and payment tables with only the current
					// receipt's rows before building the printout; the position indexes
					// dtMaster.DefaultView.
					string Query1 = GetDetailQuery(ProcessType, 0, (int)dtMaster.DefaultView[this.BindingContext[dtMaster].Position]["ReceiptNo"]);
					string Query2 = GetPaymentQuery(ProcessType, (int)dtMaster.DefaultView[this.BindingContext[dtMaster].Position]["ReceiptNo"]);
					CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, this.tiDetail, Query1);
					CDataProcesses.FillDataTable(ref daPayment, ref dtPayment, this.tiPayment, Query2);

					ReceiptPrint(ProcessType, dtMaster, dtDetail, dtPayment, dtPersonnels, dtCurrents, this.BindingContext);
				}
			}
			else if (Button == btnRecordInfo)
				CfrmRecordInfo.Show(this.BindingContext, this.dtMaster);
			else if (Button == btnClose)
				this.Close();
		}

		/// <summary> Toolbar Butonları tıklandığı zaman.</summary>
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Every toolbar click goes through the overridable ToolbarButtonClick.
			ToolbarButtonClick(e.Button);
		}
		#endregion

		#region Data Grid Events.

		/// <summary> İçeriğe çift tıklandığı zaman.</summary>
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click edits only when the user holds the edit right.
			if (btnEdit.Enabled) ToolbarButtonClick(btnEdit);
		}

		/// <summary> FareDown olayı oluştuğunda.</summary>
		/// <param name="sender">Olayı gönderen.</param>
		/// <param name="e">Olay ile birlikte gönderilen bilgiler.</param>
		private void dgDataGrid_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// A right-click on a row moves the selection and current position there first, so
				// the context menu acts on the row under the pointer.
				DataGrid.HitTestInfo hti = dgDataGrid.HitTest(e.X, e.Y);

				if (hti.Row != -1)
				{
					dgDataGrid.UnSelect(this.BindingContext[this.dtMaster].Position);
					dgDataGrid.Select(hti.Row);

					this.BindingContext[this.dtMaster].Position = hti.Row;
				}
			}
		}
		#endregion

		#region Popup Menu Events.

		/// <summary> Belge Türü öğesine tıklandığında...</summary>
		/// <param name="sender">Tıklanan öğe.</param>
		private void cmDocumentType_Popup(object sender, System.EventArgs e)
		{
			// Document type items are disabled on an empty list, because their handler reads the
			// current master row.
			for (int a = 0; a < cmDocumentType.MenuItems.Count; a++)
				cmDocumentType.MenuItems[a].Enabled = (this.dtMaster.DefaultView.Count > 0);
		}
		#endregion
		#endregion
	}
}
