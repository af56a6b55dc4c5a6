/*
 * Lists the discount records of one discount type (sell or buy), and lets the user add, edit,
 * delete, find, filter, report on and inspect them. The constructor builds the controls and then
 * calls OnCreateForm, which sets texts, user rights and the part info, loads the master table
 * through LoadRecords, loads the detail and current tables, and sets column defaults. Toolbar
 * clicks and grid double-clicks both go through ToolbarButtonClick. Editing passes the shared
 * adapters and tables to CfrmDiscountInfo. Static helpers build the master and detail SQL, and
 * GetSuitableDiscount looks up the active discount percentages for a barcode and a current.
 */
namespace QuickShop
{
  // --------------------------------------------------------------------------
  // İndirimler formu
  // --------------------------------------------------------------------------
  public class CfrmDiscounts : CfrmBaseForm
  {
    private System.Windows.Forms.StatusBar stbStatus;
    private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
    public System.Windows.Forms.ToolBar tlbToolbar;
    public System.Windows.Forms.ToolBarButton btnNew;
    public System.Windows.Forms.ToolBarButton btnEdit;
    public System.Windows.Forms.ToolBarButton btnDelete;
    private System.Windows.Forms.ToolBarButton btnSeparator1;
    private System.Windows.Forms.ToolBarButton btnFind;
    private System.Windows.Forms.ToolBarButton btnFilter;
    private System.Windows.Forms.ToolBarButton btnSeparator2;
    private System.Windows.Forms.ToolBarButton btnRecordInfo;
    private System.Windows.Forms.ToolBarButton btnSeparator3;
    public System.Windows.Forms.ToolBarButton btnClose;
    private System.Windows.Forms.ToolTip ttToolTip;
    private System.Windows.Forms.ToolBarButton btnDetailFilter;
    private System.Windows.Forms.ContextMenu cmReports;
    private System.Windows.Forms.ToolBarButton btnReports;
    private System.Windows.Forms.ToolBarButton btnSeparator4;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The master adapter, builder and table are created or refilled by reference in LoadRecords;
    /// dtMaster is the grid's data source and is shared with the edit dialog.
    /// </summary>
    System.Data.OleDb.OleDbDataAdapter daMaster;
    System.Data.OleDb.OleDbCommandBuilder cbMaster;
    System.Data.DataTable dtMaster;
    /// <summary>
    /// The detail table is first loaded in OnCreateForm with a RowID = 0 filter, and is refilled
    /// for the selected discount just before a delete.
    /// </summary>
    System.Data.OleDb.OleDbDataAdapter daDetail;
    System.Data.OleDb.OleDbCommandBuilder cbDetail;
    System.Data.DataTable dtDetail;
    /// <summary>
    /// The currents table is loaded once in OnCreateForm and is only handed on to the edit dialog.
    /// </summary>
    System.Data.OleDb.OleDbDataAdapter daCurrents;
    System.Data.DataTable dtCurrents;

    /// <summary>
    /// FindInfo and FilterInfo work on the master table and DetailFilterInfo on the detail table;
    /// LoadRecords combines the criteria of both filter infos.
    /// </summary>
    CFindInfo FindInfo = new CFindInfo(CTableInfos.DiscountsMaster);
    CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.DiscountsMaster);
    CSearchInfo DetailFilterInfo = new CSearchInfo(CTableInfos.DiscountsDetail);

    /// <summary>
    /// Set in the constructor before OnCreateForm runs; it selects the user rights, part info,
    /// counter, column defaults and the type condition of every query.
    /// </summary>
    CDiscountType DiscountType;
    CPartInfo PartInfo;

    // ------------------------------------------------------------------------
    public CfrmDiscounts(CDiscountType DiscountType)
    {
      InitializeComponent();
      // Gives each type its own form name, e.g. Sell yields "CfrmSellDiscounts".
      Name = "Cfrm" + DiscountType.ToString() + "Discounts";

      // Formun kurucu kodu
      this.DiscountType = DiscountType;
      // Must come after DiscountType is assigned, because OnCreateForm reads it for rights,
      // queries and defaults.
      OnCreateForm();
    }


    // ------------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      // Kullanılan kaynakları temizle
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    #region Windows Form Designer generated code

    // --------------------------------------------------------------------------
    // Form kontrollerinin ilkleme kodu
    // --------------------------------------------------------------------------
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.stbStatus = new System.Windows.Forms.StatusBar();
      this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
      this.tlbToolbar = new System.Windows.Forms.ToolBar();
      this.btnNew = new System.Windows.Forms.ToolBarButton();
      this.btnEdit = new System.Windows.Forms.ToolBarButton();
      this.btnDelete = new System.Windows.Forms.ToolBarButton();
      this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
      this.btnFind = new System.Windows.Forms.ToolBarButton();
      this.btnFilter = new System.Windows.Forms.ToolBarButton();
      this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
      this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
      this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
      this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
      this.btnClose = new System.Windows.Forms.ToolBarButton();
      this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.cmReports = new System.Windows.Forms.ContextMenu();
      this.btnReports = new System.Windows.Forms.ToolBarButton();
      this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
      ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // stbStatus
      // 
      this.stbStatus.Location = new System.Drawing.Point(0, 431);
      this.stbStatus.Name = "stbStatus";
      this.stbStatus.Size = new System.Drawing.Size(792, 22);
      this.stbStatus.TabIndex = 13;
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
      this.dgDataGrid.Size = new System.Drawing.Size(792, 403);
      this.dgDataGrid.TabIndex = 14;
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
            this.btnDetailFilter,
            this.btnSeparator2,
            this.btnReports,
            this.btnSeparator3,
            this.btnRecordInfo,
            this.btnSeparator4,
            this.btnClose});
      this.tlbToolbar.DropDownArrows = true;
      this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
      this.tlbToolbar.Name = "tlbToolbar";
      this.tlbToolbar.ShowToolTips = true;
      this.tlbToolbar.Size = new System.Drawing.Size(792, 28);
      this.tlbToolbar.TabIndex = 15;
      this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
      this.tlbToolbar.Wrappable = false;
      this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
      // 
      // btnNew
      // 
      this.btnNew.ImageIndex = 0;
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
      // CfrmDiscounts
      // 
      this.ClientSize = new System.Drawing.Size(792, 453);
      this.Controls.Add(this.dgDataGrid);
      this.Controls.Add(this.tlbToolbar);
      this.Controls.Add(this.stbStatus);
      this.MinimizeBox = false;
      this.Name = "CfrmDiscounts";
      this.Text = "{0} İndirimleri";
      ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    // --------------------------------------------------------------------------
    public override void SetLanguage()
    {
      base.SetLanguage();

      int LanguageStringsIndex = 0;
      // The form text taken here is later used as a format string in OnCreateForm, so it is
      // expected to carry a {0} slot for the type name.
      CCommon.SetObjectText(this, CRegional.Discounts[LanguageStringsIndex++]);

      CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
      CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
      CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
      CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
      CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);
      CCommon.SetObjectText(btnDetailFilter, CRegional.CommonToolButtons[5]);
      CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
      CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
      CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);
    }


    // --------------------------------------------------------------------------
    public static void Show(System.Windows.Forms.IWin32Window Owner, CDiscountType DiscountType)
    {
      // Modal; the using block disposes the form once the dialog closes.
      using (CfrmDiscounts frm = new CfrmDiscounts(DiscountType))
        frm.ShowDialog(Owner);
    }


    // --------------------------------------------------------------------------
    // Formu oluşturma kodu
    // --------------------------------------------------------------------------
    private void OnCreateForm()
    {
      // Dil desteği fonksiyonunu ilgili kontrollere dağıt
      SetLanguage();

      // Fills the {0} slot with the type's display name, which is looked up by the enum's integer
      // value.
      Text = string.Format(Text, CDefinitions.DiscountTypes[(int)DiscountType]);

      // Satış İndirimleri
      if (DiscountType == CDiscountType.Sell)
      {
        // Buttons the user has no right for stay disabled, and the double-click and find paths
        // check btnEdit.Enabled before editing.
        PartInfo = CPartInfos.SellDiscounts;
        btnNew.Enabled = CCommon.UserInfo.UserRights.SellDiscounts_New;
        btnEdit.Enabled = CCommon.UserInfo.UserRights.SellDiscounts_Edit;
        btnDelete.Enabled = CCommon.UserInfo.UserRights.SellDiscounts_Delete;        
      }
      // Alış İndirimleri
      else
      {
        PartInfo = CPartInfos.BuyDiscounts;
        btnNew.Enabled = CCommon.UserInfo.UserRights.BuyDiscounts_New;
        btnEdit.Enabled = CCommon.UserInfo.UserRights.BuyDiscounts_Edit;
        btnDelete.Enabled = CCommon.UserInfo.UserRights.BuyDiscounts_Delete;
      }

      // Kayıtları getir      
      LoadRecords();

      // Alt kayıt DataTable'ını doldur
      CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.DiscountsDetail, GetDetailQuery("DiscountsDetail.RowID = 0"));

      // Cariler tablosunu doldur
      CDataProcesses.FillDataTable(ref daCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), true);
            
      // Varsayılan değerleri ata
      dtMaster.Columns["DiscountType"].DefaultValue = (byte)DiscountType; // İndirim Tipi
      dtMaster.Columns["Monday"].DefaultValue = true; // Pazartesi
      dtMaster.Columns["Tuesday"].DefaultValue = true; // Salı
      dtMaster.Columns["Wednesday"].DefaultValue = true; // Çarşamba
      dtMaster.Columns["Thursday"].DefaultValue = true; // Perşembe
      dtMaster.Columns["Friday"].DefaultValue = true; // Cuma
      dtMaster.Columns["Saturday"].DefaultValue = true; // Cumartesi
      dtMaster.Columns["Sunday"].DefaultValue = true; // Pazar
      dtMaster.Columns["Active"].DefaultValue = true; // Etkin
      // New detail rows get the same type, so a detail row matches its master on DiscountType and
      // DiscountNo.
      dtDetail.Columns["DiscountType"].DefaultValue = (byte)DiscountType; // İndirim Tipi

      // Datagrid'in DataTable kaynağını ata
      dgDataGrid.DataSource = dtMaster;

      // Grid genişlik ve kolon başlıklarını ata
      CGrid.SetColumnProperties(dgDataGrid, CTableInfos.DiscountsMaster);

      // Builds the reports menu for this part from the master table; the reports button and
      // separator 2 are passed along with it.
      CCommon.PreparePartReportsMenu(cmReports.MenuItems, PartInfo, this.BindingContext, dtMaster, new System.Windows.Forms.ToolBarButton[] { btnReports, btnSeparator2 });
    }


    // --------------------------------------------------------------------------
    public void LoadRecords()
    {
      // Detail criteria become a correlated EXISTS subquery tied to the master's DiscountNo and
      // type, so a master row is kept only if at least one of its detail rows matches; with no
      // detail criteria, no detail condition is added.
      string DetailFilters = DetailFilterInfo.GetSearchCriteria();
      if (!string.IsNullOrEmpty(DetailFilters))
        DetailFilters = "EXISTS(" + GetDetailQuery(CDataProcesses.JoinFilters("DiscountsDetail.DiscountType = " + ((int)DiscountType).ToString() + " AND DiscountsDetail.DiscountNo = DiscountsMaster.DiscountNo", DetailFilters)) + ")";

      // İndirimleri getir
      CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.DiscountsMaster, GetMasterQuery(
        CDataProcesses.JoinFilters(
        CDataProcesses.JoinFilters("DiscountsMaster.DiscountType = " + ((byte)DiscountType).ToString(), FilterInfo.GetSearchCriteria()),
        DetailFilters
        )
        ));

      // Durum çubuğundaki filtre ve arama özetini doldur
      CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] { FilterInfo, DetailFilterInfo }, dtMaster));
    }


    // ------------------------------------------------------------------------
    public bool ShowForm()
    {
      // The shared BindingContext lets the dialog work on the current dtMaster row; the method
      // returns true only when the dialog closes with OK.
      using (CfrmDiscountInfo frm = new CfrmDiscountInfo(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daCurrents, dtCurrents, DiscountType))
        return (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK);
    }

    // ------------------------------------------------------------------------
    public static string GetMasterQuery(string Filter)
    {
      // A left join keeps discounts that have no matching current, and leaves CurrentName null for
      // them.
      return "SELECT DiscountsMaster.*, Currents.CurrentName" +
        " FROM DiscountsMaster" +
        " LEFT OUTER JOIN Currents" +
        " ON Currents.CurrentNo = DiscountsMaster.CurrentNo" + CDataProcesses.GetWhereSQLSentence(Filter) +
        " ORDER BY DiscountsMaster.DiscountNo";
    }


    // ------------------------------------------------------------------------
    public static string GetDetailQuery(string Filter)
    {
      // Joins stock cards by barcode so the detail rows carry the stock name and the price
      // columns; rows are ordered by OrderNo.
      return "SELECT DiscountsDetail.*, StockCards.StockName, StockCards.SpecialCode, StockCards.BuyPrice, StockCards.SellPrice, StockCards.SellPrice2, StockCards.SellPrice3, StockCards.WSBuyPrice, StockCards.WSSellPrice, StockCards.WSSellPrice2, StockCards.WSSellPrice3" +
        " FROM DiscountsDetail" +
        " LEFT OUTER JOIN StockCards" +
        " ON StockCards.Barcode = DiscountsDetail.Barcode" + CDataProcesses.GetWhereSQLSentence(Filter) +
        " ORDER BY DiscountsDetail.OrderNo";
    }


    // ------------------------------------------------------------------------
    public static string GetDetailQuery(CDiscountType DiscountType, int DiscountNo)
    {
      // E.g. discount number 5 gives the filter "DiscountType = <type byte> AND DiscountNo = 5",
      // with the column names left unqualified.
      return GetDetailQuery("DiscountType = " + ((byte)DiscountType).ToString() + " AND DiscountNo = " + DiscountNo.ToString());
    }


    // ------------------------------------------------------------------------
    public static void GetDiscountFromReader(System.Data.OleDb.OleDbDataReader Reader, ref float DiscountPerc, ref float DiscountPerc2, ref float DiscountPerc3, ref float DiscountPerc4, ref float DiscountPerc5)
    {
      // Reads the current row only, so the reader must already be positioned by a Read that
      // returned true; each column is converted with CConverter.ToFloat.
      DiscountPerc = Framework.Utils.CConverter.ToFloat(Reader["DiscountPerc"]);
      DiscountPerc2 = Framework.Utils.CConverter.ToFloat(Reader["DiscountPerc2"]);
      DiscountPerc3 = Framework.Utils.CConverter.ToFloat(Reader["DiscountPerc3"]);
      DiscountPerc4 = Framework.Utils.CConverter.ToFloat(Reader["DiscountPerc4"]);
      DiscountPerc5 = Framework.Utils.CConverter.ToFloat(Reader["DiscountPerc5"]);
    }


    // ------------------------------------------------------------------------
    public static bool GetSuitableDiscount(CDiscountType DiscountType, string Barcode, int CurrentNo, ref float DiscountPerc, ref float DiscountPerc2, ref float DiscountPerc3, ref float DiscountPerc4, ref float DiscountPerc5)
    {
      // Created on the shared connection and disposed in the finally block on every path.
      System.Data.OleDb.OleDbCommand Command = CCommon.Connection.CreateCommand();
      System.Data.OleDb.OleDbDataReader Reader = null;

      try
      {
        // The order matches DayOfWeek, where Sunday is 0: on a Wednesday the index is 3 and the
        // query checks the Wednesday column.
        string[] Days = new string[] { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        // A row qualifies when its master is active, today's weekday flag is set, the current time
        // falls in the master's range if UseDateTimeRange is set, and the current, type and
        // barcode match. The current number is left as a {0} slot for string.Format.
        string CommonQuery = "SELECT DiscountPerc, DiscountPerc2, DiscountPerc3, DiscountPerc4, DiscountPerc5" +
          " FROM DiscountsDetail" +
          " LEFT OUTER JOIN DiscountsMaster" +
          " ON DiscountsMaster.DiscountType = DiscountsDetail.DiscountType AND DiscountsMaster.DiscountNo = DiscountsDetail.DiscountNo" +
          " WHERE DiscountsMaster.Active <> 0 AND " + Days[(int)System.DateTime.Today.DayOfWeek] + " <> 0 AND (NOT UseDateTimeRange OR (UseDateTimeRange AND " + CDataProcesses.GetSqlValue(System.DateTime.Now, typeof(System.DateTime)) + " BETWEEN DiscountsMaster.StartDateTime AND DiscountsMaster.EndDateTime)) AND DiscountsMaster.CurrentNo = {0} AND DiscountsDetail.DiscountType = " + ((byte)DiscountType).ToString() + " AND DiscountsDetail.Barcode = " + Framework.Data.Sql.CSqlCommand.GetStringSqlValue(Barcode);

        // A. Cari kart indirimine uygun indirim referanslarını getir
        Command.CommandText = string.Format(CommonQuery, CurrentNo);
        // SingleRow with no ORDER BY means that when several rows match, the first row the
        // provider returns is used.
        Reader = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);

        // Cari kart indirimi yoksa genel indirimi getir
        if (Reader.Read())
        {
          GetDiscountFromReader(Reader, ref DiscountPerc, ref DiscountPerc2, ref DiscountPerc3, ref DiscountPerc4, ref DiscountPerc5); // Kolonları kopyala
          return true;
        }
        else
        {
          // Closed before the command runs again for the fallback query.
          Reader.Close();
          // The fallback uses current number 0, the general discount. It is skipped when CurrentNo
          // is already 0, because that query has just run. When nothing matches, false is returned
          // and the ref values are left unchanged.
          if (CurrentNo != 0)
          {
            // B. Genel kart indirimine uygun indirim referanslarını getir
            Command.CommandText = string.Format(CommonQuery, 0);
            Reader = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);

            if (Reader.Read())
            {
              GetDiscountFromReader(Reader, ref DiscountPerc, ref DiscountPerc2, ref DiscountPerc3, ref DiscountPerc4, ref DiscountPerc5); // Kolonları kopyala
              return true;
            }
            else
              return false;
          }
          return false;
        }
      }
      finally
      {
        // Also runs after the return statements, so a reader left open on a successful read is
        // closed here.
        if (Reader != null && !Reader.IsClosed)
          Reader.Close();
        Command.Dispose();
      }
    }

    // ------------------------------------------------------------------------
    public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
    {
      if (Button == btnNew)
      {
        // DiscountNo is set as the column default before AddNew so the new row picks it up; the
        // counter is chosen by discount type.
        dtMaster.Columns["DiscountNo"].DefaultValue = CCommon.GetNewCounterNumber(DiscountType == CDiscountType.Sell ? CCounterNumberType.SellDiscounts : CCounterNumberType.BuyDiscounts);
        this.BindingContext[dtMaster].AddNew();
        ShowForm();
      }
      else if (Button == btnEdit)
      {
        // Edit and delete act only when the view has rows, so BindingContext has a Current row to
        // read.
        if (dtMaster.DefaultView.Count > 0)
          ShowForm();
      }
      else if (Button == btnDelete)
      {
        if (dtMaster.DefaultView.Count > 0)
        {
          // Silinecek indirimi bul ve silinecek kayıtlar için SelectCommand'i ata
          CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.DiscountsDetail, GetDetailQuery(DiscountType, (int)(((System.Data.DataRowView)this.BindingContext[dtMaster].Current)["DiscountNo"])));

          // Master-detail kaydını sil
          CDataProcesses.DeleteRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, true, true);
        }
      }
      else if (Button == btnFind)
      {
        // Find gets the ShowForm callback only when editing is allowed.
        CfrmFind.ShowFind(this.BindingContext, FindInfo, dtMaster, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
      }
      else if (Button == btnFilter)
      {
        // LoadRecords is passed as the callback, so the master list reloads with the new criteria;
        // the detail filter below works the same way.
        CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
      }
      else if (Button == btnDetailFilter)
      {
        CfrmFilter.ShowFilter(DetailFilterInfo, new EventHandlerWithoutParam(LoadRecords));
      }
      else if (Button == btnReports)
      {
        // Opens the reports menu just under the button's bottom-left corner.
        cmReports.Show(tlbToolbar, new System.Drawing.Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
      }
      else if (Button == btnRecordInfo)
      {
        CfrmRecordInfo.Show(this.BindingContext, dtMaster);
      }
      else if (Button == btnClose)
      {
        this.Close();
      }
    }


    // --------------------------------------------------------------------------
    private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
    {
      // Same rule as the edit button: a double-click opens the editor only if the user has edit
      // rights.
      if (btnEdit.Enabled)
        ToolbarButtonClick(btnEdit);
    }

    // --------------------------------------------------------------------------
    private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
    {
      // Routes toolbar clicks into the overridable ToolbarButtonClick, which the double-click
      // handler also uses.
      ToolbarButtonClick(e.Button);
    }
  }
}
