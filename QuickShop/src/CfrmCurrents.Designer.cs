namespace QuickShop
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Data.OleDb;
    using Framework;
    using Framework.IO;
    using Framework.Net.Mail;
    using Framework.Utils;
    using Framework.Windows;
    using Framework.Windows.DataGrid;
    using Framework.Windows.LayoutHandler;
    using Framework.Data;
    using Framework.Data.Sql;
    using Framework.Data.Adox;
    using Framework.Exception;
    using Framework.Exception.Windows;
    using Framework.License;
    using Framework.Misc.Exchange;
    using Framework.Misc.ExternalTool;
    using Framework.Misc.InternetSettings;
    using Framework.Sms;
    using Framework.Sms.SmsExplorer;
    using Framework.Windows.ImageSlider;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for CfrmCurrents.
    /// </summary>
    public class CfrmCurrents : CfrmBaseForm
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
        private ToolBarButton btnSendSms;
        private ToolBarButton btnSeparator4;
        private ContextMenu cmReports;
        private ToolBarButton btnReports;
        private ToolBarButton btnSeparator5;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Data
        private OleDbDataAdapter DataAdapter;
        private OleDbCommandBuilder CommandBuilder;
        private DataTable Table;
        private DataTable dtCurrencies;
        private DataTable dtPersonnels;

        private CFindInfo FindInfo = new CFindInfo(CTableInfos.Currents);
        private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.Currents);
        #endregion

        /// <summary>
        /// Form constructor.
        /// </summary>
        public CfrmCurrents() : base()
        {
            InitializeComponent();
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
            this.btnSendSms = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.btnClose = new System.Windows.Forms.ToolBarButton();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmReports = new System.Windows.Forms.ContextMenu();
            this.btnReports = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator5 = new System.Windows.Forms.ToolBarButton();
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
            // 
            // dgDataGrid.LayoutHandler
            // 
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
            this.btnSeparator2,
            this.btnReports,
            this.btnSeparator3,
            this.btnSendSms,
            this.btnSeparator4,
            this.btnRecordInfo,
            this.btnSeparator5,
            this.btnClose});
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new System.Drawing.Size(792, 28);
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
            // btnSendSms
            // 
            this.btnSendSms.ImageIndex = 19;
            this.btnSendSms.Text = "Sms Gönder";
            this.btnSendSms.ToolTipText = "Sms Gönder";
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
            // btnSeparator5
            // 
            this.btnSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // CfrmCurrents
            // 
            this.ClientSize = new System.Drawing.Size(792, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmCurrents";
            this.Text = "Cari Hesaplar";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Show Methods
        public static void Show(System.Windows.Forms.IWin32Window owner)
        {
            using (CfrmCurrents frmCurrents = new CfrmCurrents())
            {
                frmCurrents.ShowDialog(owner);
            }
        }
        #endregion

        public override void SetLanguage()
        {
            base.SetLanguage();

            CCommon.SetObjectText(this, CRegional.Currents[0]);

            CCommon.SetObjectText(this.btnNew, CRegional.CommonToolButtons[0]);
            CCommon.SetObjectText(this.btnEdit, CRegional.CommonToolButtons[1]);
            CCommon.SetObjectText(this.btnDelete, CRegional.CommonToolButtons[2]);
            CCommon.SetObjectText(this.btnFind, CRegional.CommonToolButtons[3]);
            CCommon.SetObjectText(this.btnFilter, CRegional.CommonToolButtons[4]);
            CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
            CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
            CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);
        }

        #region Functions

        private void OnCreateForm()
        {
            SetLanguage();

            LoadRecords();
            PrepareTable(Table);

            CCommon.LoadCurrencies(ref dtCurrencies, true);
            CDataProcesses.FillDataTable(ref DataAdapter, ref dtPersonnels, CTableInfos.Personnels, CfrmPersonnels.GetQuery(""), true);

            dgDataGrid.DataSource = Table;
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Currents);

            CCommon.PreparePartReportsMenu(this.cmReports.MenuItems, CPartInfos.Currents, BindingContext, Table, new ToolBarButton[] { this.btnReports, this.btnSeparator2 });

            btnNew.Enabled = CCommon.UserInfo.UserRights.Currents_New;
            btnEdit.Enabled = CCommon.UserInfo.UserRights.Currents_Edit;
            btnDelete.Enabled = CCommon.UserInfo.UserRights.Currents_Delete;
        }

        public void LoadRecords()
        {
            CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Currents, GetQuery(FilterInfo.GetSearchCriteria()));
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
        }

        /// <summary>
        /// Displays the form related records.
        /// </summary>
        /// <returns></returns>
        public bool ShowForm()
        {
            using (CfrmCurrentInfo frmRecordInfo = new CfrmCurrentInfo(this.BindingContext, this.DataAdapter, this.Table, this.dtCurrencies, this.dtPersonnels))
            {
                return (frmRecordInfo.ShowDialog(this) == DialogResult.OK);
            }
        }

        #region Static Methods
        public static void PrepareTable(DataTable Table)
        {
            Table.Columns["Active"].DefaultValue = true;
            Table.Columns["BirthDate"].DefaultValue = DateTime.Today;

            Table.Columns["UsedSellPrice"].DefaultValue = (byte)3;
            Table.Columns["UsedBuyPrice"].DefaultValue = (byte)0;
        }

        public static string GetQuery(string Filter)
        {
            return string.Concat("SELECT Currents.*, IIF(Currents.CurrencyNo = 0, '", CCommon.TLCode, "', Currencies.CurrencyCode) AS CurrencyCode, IIF(Personnels.Name IS NULL, '', Personnels.Name) AS Name, IIF(Personnels.Surname IS NULL, '', Personnels.Surname) AS Surname, CurrentTypes.CurrentTypeName, PaymentControlTypes.ControlName AS PaymentControlName, SellPriceTypes.PriceName AS UsedSellPriceName, BuyPriceTypes.PriceName AS UsedBuyPriceName FROM (((((Currents LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = Currents.CurrencyNo) LEFT OUTER JOIN Personnels ON Personnels.PersonnelNo = Currents.PersonnelNo) LEFT OUTER JOIN _CurrentTypes AS CurrentTypes ON CurrentTypes.CurrentType = Currents.CurrentType) LEFT OUTER JOIN _PaymentControlTypes AS PaymentControlTypes ON PaymentControlTypes.ControlType = Currents.PaymentControlType) LEFT OUTER JOIN _PriceTypes AS SellPriceTypes ON SellPriceTypes.PriceType = Currents.UsedSellPrice) LEFT OUTER JOIN _PriceTypes AS BuyPriceTypes ON BuyPriceTypes.PriceType = Currents.UsedBuyPrice", CDataProcesses.GetWhereSQLSentence(Filter), " ORDER BY CurrentNo");
        }

        public static bool IsRecordUsed(int CurrentNo)
        {
            if (CDataSearch.Search(CTableInfos.SellReceiptsMaster,CTableInfos.SellReceiptsMaster["CurrentNo"], CurrentNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Currents_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            if (CDataSearch.Search(CTableInfos.BuyReceiptsMaster, CTableInfos.BuyReceiptsMaster["CurrentNo"], CurrentNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Currents_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            
            if (CDataSearch.Search(CTableInfos.CurrentReceipts, CTableInfos.CurrentReceipts["CurrentNo"], CurrentNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Currents_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            if (CDataSearch.Search(CTableInfos.ChequeReceiptsMaster, CTableInfos.ChequeReceiptsMaster["CurrentNo"], CCompareType.Equal, CurrentNo, null, string.Concat("ReceiptType NOT IN (", ((int)CChequeReceiptType.ExitToCollect).ToString(), ", ", ((int)CChequeReceiptType.ExitToBank).ToString(), ", ", ((int)CChequeReceiptType.ExitToBankGuarantee).ToString(), ", ", ((int)CChequeReceiptType.ReturnFromBank).ToString(), ")")) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Currents_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            if (CDataSearch.Search(CTableInfos.PrizeReceipts, CTableInfos.PrizeReceipts["CurrentNo"], CurrentNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Currents_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            return false;
        }
        #endregion
        #endregion

        #region Events

        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                Table.Columns["CurrentNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Currents);
                Table.Columns["City"].DefaultValue = CCommon.BranchInfo.City;

                BindingContext[Table].AddNew();

                ShowForm();
            }
            else if (Button == btnEdit)
            {
                if (Table.DefaultView.Count > 0)
                {
                    ShowForm();
                }
            }
            else if (Button == btnDelete)
            {
                if (Table.DefaultView.Count > 0)
                {
                    if (!IsRecordUsed((int)((DataRowView)BindingContext[Table].Current)["CurrentNo"]))
                        CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true);
                }
            }
            else if (Button == btnFind)
            {
                CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
            }
            else if (Button == btnFilter)
            {
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnReports)
            {
                cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
            }
            else if (Button == btnRecordInfo)
            {
                CfrmRecordInfo.Show(BindingContext, Table);
            }
            else if (Button == btnSendSms)
            {
                if (MessageBox.Show(this, "Cep telefonu girilmiş olan cari hesaplara sms gönderilecektir, emin misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                List<string> lstSmsList = new List<string>();

                for (int i = 0; i < Table.DefaultView.Count; i++)
                {
                    string sPhone = CConverter.ToString(Table.DefaultView[i]["Phone3"]).Trim();
                    string sCell = "";
                    foreach (char character in sPhone)
                    {
                        if (char.IsNumber(character))
                            sCell += character;
                    }

                    if (!string.IsNullOrEmpty(sCell))
                        lstSmsList.Add(Table.DefaultView[i]["CurrentName"] + "<" + sCell + ">");
                }

                CSmsExplorer.Show(this, lstSmsList.ToArray());
            }
            else if (Button == btnClose)
            {
                this.Close();
            }
        }

        private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
        {
            if (btnEdit.Enabled)
                ToolbarButtonClick(btnEdit);
        }

        private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }
        #endregion
    }
}
