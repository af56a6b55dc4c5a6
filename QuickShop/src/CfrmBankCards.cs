/*
 * Shows bank card records in a read-only grid. The records come from a query that joins banks and
 * card types and applies the current filter criteria. Toolbar clicks and grid double-clicks both
 * go through ToolbarButtonClick, which adds, edits, deletes, finds, filters, opens reports or
 * shows record info. The data adapter and Table are shared with the detail dialog opened by
 * ShowForm, so edits there change the same rows the grid shows. A card cannot be deleted while
 * sale receipt payments or POS device cards refer to it, unless administrator mode is on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
  /// <summary>
  /// Summary description for CfrmBankCards.
  /// </summary>
  public class CfrmBankCards:CfrmBaseForm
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
    private ToolTip ttToolTip;
    private OleDbDataAdapter DataAdapter;
    private OleDbCommandBuilder CommandBuilder;
    private ContextMenu cmReports;
    private ToolBarButton btnReports;
    private ToolBarButton btnSeparator4;
    private DataTable Table;
    private OleDbDataAdapter daBanks;
    private DataTable dtBanks;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private IContainer components;

    public CfrmBankCards()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Runs after InitializeComponent because it uses the grid, buttons and context menu created
      // there.
      OnCreateForm();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Child components are released only on an explicit Dispose call, not during finalization.
      if(disposing)
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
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
      this.stbStatus.Size = new System.Drawing.Size(712, 22);
      this.stbStatus.TabIndex = 19;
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
      this.dgDataGrid.TabIndex = 21;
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
            this.btnClose});
      this.tlbToolbar.DropDownArrows = true;
      this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
      this.tlbToolbar.Name = "tlbToolbar";
      this.tlbToolbar.ShowToolTips = true;
      this.tlbToolbar.Size = new System.Drawing.Size(712, 28);
      this.tlbToolbar.TabIndex = 24;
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
      // CfrmBankCards
      // 
      this.ClientSize = new System.Drawing.Size(712, 453);
      this.Controls.Add(this.dgDataGrid);
      this.Controls.Add(this.tlbToolbar);
      this.Controls.Add(this.stbStatus);
      this.MinimizeBox = false;
      this.Name = "CfrmBankCards";
      this.Text = "Banka Kartları";
      ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    public static void Show(IWin32Window owner)
    {
      // The using block disposes the form once the modal dialog returns.
      using(CfrmBankCards Dlg=new CfrmBankCards())
        Dlg.ShowDialog(owner);
    }

    /// <summary>
    /// Set the language
    /// </summary>
    public override void SetLanguage()
    {
      base.SetLanguage();
      CCommon.SetObjectText(this,CRegional.BankCards[0]);
    }

    /// <summary>
    /// Both objects keep their state for the life of the form, and every LoadRecords call reads
    /// FilterInfo's criteria.
    /// </summary>
    private CFindInfo FindInfo=new CFindInfo(CTableInfos.BankCards);
    private CSearchInfo FilterInfo=new CSearchInfo(CTableInfos.BankCards);

    private void OnCreateForm()
    {
      SetLanguage();
      // Table must be filled here before it is bound to the grid and passed to the reports menu
      // below.
      LoadRecords();
      // Loads all banks with an empty filter into dtBanks, which ShowForm passes to the detail
      // dialog.
      CDataProcesses.FillDataTable(ref daBanks,ref dtBanks,CTableInfos.Banks,CfrmBanks.GetMasterQuery(""),true);
      dgDataGrid.DataSource=Table;
      CGrid.SetColumnProperties(dgDataGrid,CTableInfos.BankCards);

      CCommon.PreparePartReportsMenu(cmReports.MenuItems,CPartInfos.BankCards,BindingContext,Table,
        new ToolBarButton[]{btnReports,btnSeparator2});

      //User rights
      btnNew.Enabled=CCommon.UserInfo.UserRights.BankCards_New;
      // The edit right also controls grid double-click editing and whether Find gets an edit
      // callback.
      btnEdit.Enabled=CCommon.UserInfo.UserRights.BankCards_Edit;
      btnDelete.Enabled=CCommon.UserInfo.UserRights.BankCards_Delete;
    }

    public void LoadRecords()
    {
      // Rebuilds Table from the current filter; the filter dialog also calls this method as its
      // callback.
      CDataProcesses.FillDataTable(ref DataAdapter,ref CommandBuilder,ref Table,
        CTableInfos.BankCards,GetQuery(FilterInfo.GetSearchCriteria()));
      CCommon.SetControlTextAndToolTip(ttToolTip,stbStatus,
        CCommon.GetSearchToolbarExplanation(FilterInfo,Table));
    }

    public bool ShowForm()
    {
      // The dialog gets this form's BindingContext, so it works on Table's current row; the result
      // is true only when it closes with OK.
      using(CfrmBankCardInfo Dlg=new CfrmBankCardInfo(
        BindingContext,DataAdapter,Table,dtBanks))
        return Dlg.ShowDialog(this)==DialogResult.OK;
    }

    public static string GetQuery(string Filter)
    {
      // The LEFT OUTER JOINs keep cards that have no matching bank or card type, with BankName or
      // CardTypeName left null. Rows are ordered by CardNo.
      return
      "SELECT BankCards.*, Banks.BankName, BankCardTypes.CardName AS CardTypeName " +
      "FROM (BankCards LEFT OUTER JOIN Banks ON Banks.BankNo = BankCards.BankNo) " +
      "LEFT OUTER JOIN _BankCardTypes AS BankCardTypes ON BankCardTypes.CardType = BankCards.CardType" +
      CDataProcesses.GetWhereSQLSentence(Filter)+
      " ORDER BY BankCards.CardNo";
    }

    public static string GetQuery()
    {
      return GetQuery("");
    }

    public static bool IsRecordUsed(int CardNo)
    {
      // Administrator mode skips both checks, so any card can be deleted.
      if(CCommon.AdministratorMode)
        return false;

      // A count above zero means the card is in use; the first table that matches shows its
      // warning and ends the check.
      if(CDataSearch.Search(CTableInfos.SellReceiptsPayment,
        CTableInfos.SellReceiptsPayment["CardNo"],CardNo)>0)
      {
        MessageBox.Show(CWindowsHelper.MainForm,CRegional.BankCards_Messages[0][CCommon.LanguageIndex],Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
        return true;
      }

      if(CDataSearch.Search(CTableInfos.BankPOSDeviceCards,
        CTableInfos.BankPOSDeviceCards["CardNo"],CardNo)>0)
      {
        MessageBox.Show(CWindowsHelper.MainForm,CRegional.BankCards_Messages[1][CCommon.LanguageIndex],Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
        return true;
      }

      return false;
    }

    public override void ToolbarButtonClick(ToolBarButton Button)
    {
      if(Button==btnNew)
      {
        // The new number becomes the column default before AddNew, so the added row receives it.
        Table.Columns["CardNo"].DefaultValue=CCommon.GetNewCounterNumber(CCounterNumberType.BankCards);
        BindingContext[Table].AddNew();
        ShowForm();
      }
      else if(Button==btnEdit)
      {
        // Edit does nothing when the view has no rows.
        if(Table.DefaultView.Count>0)
          ShowForm();
      }
      else if(Button==btnDelete)
      {
        // Because && short-circuits, Current is read only when rows exist; IsRecordUsed shows its
        // own warning.
        if((Table.DefaultView.Count>0)&&
          (!IsRecordUsed((int)((DataRowView)BindingContext[Table].Current)["CardNo"])))
        {
          CDataProcesses.DeleteRecord(BindingContext,DataAdapter,Table,true,true);
        }
      }
      else if(Button==btnFind)
        CfrmFind.ShowFind(BindingContext,FindInfo,Table,btnEdit.Enabled?new CallbackWithoutParam(ShowForm):null);
      else if(Button==btnFilter)
        CfrmFilter.ShowFilter(FilterInfo,new EventHandlerWithoutParam(LoadRecords));
      else if(Button==btnReports)
      {
        // Opens the menu just below the Reports button's bottom-left corner.
        cmReports.Show(tlbToolbar,new Point(Button.Rectangle.Left,Button.Rectangle.Bottom));
      }
      else if(Button==btnRecordInfo)
        CfrmRecordInfo.Show(BindingContext,Table);
      else if(Button==btnClose)
        Close();
    }

    private void dgDataGrid_DoubleClick(object sender, EventArgs e)
    {
      // Double-click edits only if the user holds the edit right.
      if(btnEdit.Enabled)
        ToolbarButtonClick(btnEdit);
    }

    private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
    {
    	ToolbarButtonClick(e.Button);
    }


  }
}
