/*
 * Dialog for picking which stock cards get shortcuts: a filtered stock card list on the left, the
 * shortcut table on the right, and buttons that copy or remove rows. The caller supplies the
 * shortcut table, its adapter and its BindingContext. All edits happen in memory through that
 * shared context. LoadRecords fills the left list and runs again whenever the filter dialog
 * changes the criteria. Closing with OK writes the table through the caller's adapter; any other
 * result rejects the table's pending changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using Framework.Windows;
using Framework.Data;
using Framework.Exception.Windows;

namespace QuickShop
{
    public class CfrmStockCardShortcutSelection : CfrmBaseForm
    {
        public ToolBar tlbToolbar;
        public ToolBarButton btnFind;

        /// <summary>
        /// The Find dialog searches the loaded stock card rows with this; FilterInfo supplies the
        /// WHERE criteria for LoadRecords and is edited by the Filter dialog.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.StockCards);
        private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.StockCards);

        private ToolBarButton btnSeparator1;
        private Framework.Windows.DataGrid.DataGridEx dgStockCardShortcuts;
        private Panel pnlButtons1;
        private Framework.Windows.DataGrid.DataGridEx dgStockCards;
        private ToolBarButton btnAutoGenerate;
        private Panel pnlButtons;
        public Button btnCancel;
        public Button btnOk;
        private Button btnRemoveAll;
        private Button btnAddAll;
        private Button btnRemove;
        private Button btnAdd;
        private ToolTip ttToolTip;
        private ToolBarButton btnFilter;
        private StatusBar stbStatus;
        /// <summary>
        /// Caller-owned adapter and shortcut table; this form binds the right grid to Table and
        /// saves through DataAdapter on OK.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        private DataTable Table;
        /// <summary>
        /// Filled by LoadRecords, which passes both by ref so the helper can assign them.
        /// </summary>
        private OleDbDataAdapter daStockCards;
        private DataTable dtStockCards;
        private System.ComponentModel.IContainer components;
        private Splitter splSplitter;
        private Panel pnlGrids;
        private Panel pnlSplitter;
        private ToolBarButton btnGenerateByBarcodeLength;

        /// <summary>
        /// The caller's BindingContext is installed before OnCreateForm binds the grids, so the
        /// currency manager for Table is the same one the caller uses.
        /// </summary>
        public CfrmStockCardShortcutSelection(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
        {
            InitializeComponent();
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            OnCreateForm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnFind = new System.Windows.Forms.ToolBarButton();
            this.btnFilter = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.btnAutoGenerate = new System.Windows.Forms.ToolBarButton();
            this.dgStockCardShortcuts = new Framework.Windows.DataGrid.DataGridEx();
            this.pnlButtons1 = new System.Windows.Forms.Panel();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgStockCards = new Framework.Windows.DataGrid.DataGridEx();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.stbStatus = new System.Windows.Forms.StatusBar();
            this.pnlGrids = new System.Windows.Forms.Panel();
            this.splSplitter = new System.Windows.Forms.Splitter();
            this.pnlSplitter = new System.Windows.Forms.Panel();
            this.btnGenerateByBarcodeLength = new System.Windows.Forms.ToolBarButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgStockCardShortcuts)).BeginInit();
            this.pnlButtons1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgStockCards)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.pnlGrids.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlbToolbar
            // 
            this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnFind,
            this.btnFilter,
            this.btnSeparator1,
            this.btnAutoGenerate,
            this.btnGenerateByBarcodeLength});
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new System.Drawing.Size(600, 28);
            this.tlbToolbar.TabIndex = 9;
            this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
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
            // btnSeparator1
            // 
            this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnAutoGenerate
            // 
            this.btnAutoGenerate.ImageIndex = 7;
            this.btnAutoGenerate.Text = "Otomatik Ürün Seçimi";
            this.btnAutoGenerate.ToolTipText = "Otomatik Ürün Seçimi";
            // 
            // dgStockCardShortcuts
            // 
            this.dgStockCardShortcuts.CaptionVisible = false;
            this.dgStockCardShortcuts.DataMember = "";
            this.dgStockCardShortcuts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgStockCardShortcuts.FlatMode = true;
            this.dgStockCardShortcuts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStockCardShortcuts.LayoutHandler.DataGrid = this.dgStockCardShortcuts;
            this.dgStockCardShortcuts.LayoutHandler.Form = this;
            this.dgStockCardShortcuts.Location = new System.Drawing.Point(328, 0);
            this.dgStockCardShortcuts.Name = "dgStockCardShortcuts";
            this.dgStockCardShortcuts.ReadOnly = true;
            this.dgStockCardShortcuts.Size = new System.Drawing.Size(272, 231);
            this.dgStockCardShortcuts.TabIndex = 18;
            this.dgStockCardShortcuts.DoubleClick += new System.EventHandler(this.dgStockCardShortcuts_DoubleClick);
            // 
            // pnlButtons1
            // 
            this.pnlButtons1.Controls.Add(this.btnRemoveAll);
            this.pnlButtons1.Controls.Add(this.btnAddAll);
            this.pnlButtons1.Controls.Add(this.btnRemove);
            this.pnlButtons1.Controls.Add(this.btnAdd);
            this.pnlButtons1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlButtons1.Location = new System.Drawing.Point(280, 0);
            this.pnlButtons1.Name = "pnlButtons1";
            this.pnlButtons1.Size = new System.Drawing.Size(48, 231);
            this.pnlButtons1.TabIndex = 17;
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Location = new System.Drawing.Point(8, 128);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(32, 32);
            this.btnRemoveAll.TabIndex = 3;
            this.btnRemoveAll.Text = "<<";
            this.ttToolTip.SetToolTip(this.btnRemoveAll, "Tümünü Çıkar");
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(8, 8);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(32, 32);
            this.btnAddAll.TabIndex = 0;
            this.btnAddAll.Text = ">>";
            this.ttToolTip.SetToolTip(this.btnAddAll, "Tümünü Ekle");
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(8, 88);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(32, 32);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "<";
            this.ttToolTip.SetToolTip(this.btnRemove, "Çıkar");
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(8, 48);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = ">";
            this.ttToolTip.SetToolTip(this.btnAdd, "Ekle");
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgStockCards
            // 
            this.dgStockCards.CaptionVisible = false;
            this.dgStockCards.DataMember = "";
            this.dgStockCards.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgStockCards.FlatMode = true;
            this.dgStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStockCards.LayoutHandler.DataGrid = this.dgStockCards;
            this.dgStockCards.LayoutHandler.Form = this;
            this.dgStockCards.Location = new System.Drawing.Point(0, 0);
            this.dgStockCards.Name = "dgStockCards";
            this.dgStockCards.ReadOnly = true;
            this.dgStockCards.Size = new System.Drawing.Size(272, 231);
            this.dgStockCards.TabIndex = 16;
            this.dgStockCards.DoubleClick += new System.EventHandler(this.dgStockCards_DoubleClick);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 259);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(600, 40);
            this.pnlButtons.TabIndex = 93;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(520, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(440, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 303);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(600, 22);
            this.stbStatus.TabIndex = 95;
            // 
            // pnlGrids
            // 
            this.pnlGrids.Controls.Add(this.dgStockCardShortcuts);
            this.pnlGrids.Controls.Add(this.pnlButtons1);
            this.pnlGrids.Controls.Add(this.splSplitter);
            this.pnlGrids.Controls.Add(this.dgStockCards);
            this.pnlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrids.Location = new System.Drawing.Point(0, 28);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Size = new System.Drawing.Size(600, 231);
            this.pnlGrids.TabIndex = 96;
            // 
            // splSplitter
            // 
            this.splSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter.Location = new System.Drawing.Point(272, 0);
            this.splSplitter.Name = "splSplitter";
            this.splSplitter.Size = new System.Drawing.Size(8, 231);
            this.splSplitter.TabIndex = 93;
            this.splSplitter.TabStop = false;
            // 
            // pnlSplitter
            // 
            this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSplitter.Location = new System.Drawing.Point(0, 299);
            this.pnlSplitter.Name = "pnlSplitter";
            this.pnlSplitter.Size = new System.Drawing.Size(600, 4);
            this.pnlSplitter.TabIndex = 97;
            // 
            // btnGenerateByBarcodeLength
            // 
            this.btnGenerateByBarcodeLength.ImageIndex = 16;
            this.btnGenerateByBarcodeLength.Text = "Barkod / Kod Genişliğine Göre Seç";
            this.btnGenerateByBarcodeLength.ToolTipText = "Barkod / Kod Genişliğine Göre Seç";
            // 
            // CfrmStockCardShortcutSelection
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 325);
            this.Controls.Add(this.pnlGrids);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlSplitter);
            this.Controls.Add(this.stbStatus);
            this.Controls.Add(this.tlbToolbar);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "CfrmStockCardShortcutSelection";
            this.Text = "Ürün Kısayolu Seçimi";
            ((System.ComponentModel.ISupportInitialize)(this.dgStockCardShortcuts)).EndInit();
            this.pnlButtons1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgStockCards)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlGrids.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region SetLanguage
        public override void SetLanguage()
        {
            base.SetLanguage();

            int iControl = 0;
            // The window title comes from the first entry of this form's text list; OK and Cancel
            // use the first two common button texts.
            CCommon.SetObjectText(this, CRegional.StockCardShortcutSelection[iControl++]);
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }
        #endregion

        #region OnCreateForm
        private void OnCreateForm()
        {
            SetLanguage();
            // LoadRecords fills dtStockCards, so it must run before the left grid is bound to it;
            // column properties are applied after binding.
            LoadRecords();
            dgStockCardShortcuts.DataSource = Table;
            dgStockCards.DataSource = dtStockCards;
            CGrid.SetColumnProperties(dgStockCardShortcuts, CTableInfos.StockCardShortcuts);
            CGrid.SetColumnProperties(dgStockCards, CTableInfos.StockCards);

            // The Add, Add All, Remove and Remove All buttons are tied to user rights.
            btnAdd.Enabled = btnAddAll.Enabled =
                CCommon.UserInfo.UserRights.StockCardShortcuts_New;
            btnRemove.Enabled = btnRemoveAll.Enabled =
                CCommon.UserInfo.UserRights.StockCardShortcuts_Delete;
        }
        #endregion

        #region LoadRecords
        public void LoadRecords()
        {
            // The stock card list query is rebuilt from the current filter criteria on every call,
            // so the Filter dialog can pass this method as its refresh callback.
            CDataProcesses.FillDataTable(ref daStockCards, ref dtStockCards, CTableInfos.StockCards,
                CfrmStockCards.GetListQuery(FilterInfo.GetSearchCriteria()));

            // The filter summary for the loaded rows goes to both the status bar and its tooltip.
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus,
                CCommon.GetSearchToolbarExplanation(FilterInfo, dtStockCards));
        }
        #endregion

        #region AddItems
        private void AddItems(bool All)
        {
            try
            {
                // Rows are indexed through the DefaultView so that index i matches the i-th row
                // the grid shows.
                for (int i = 0; i < dtStockCards.DefaultView.Count; i++)
                {
                    // A row is taken if it is selected, if All is set, or if it is the current
                    // row, so the focused row is added even when nothing is highlighted.
                    if (dgStockCards.IsSelected(i) | All |
                        (BindingContext[dtStockCards].Position == i))
                    {
                        // Barcodes already in the shortcut table are skipped, so adding the same
                        // card twice has no effect.
                        if (CDataSearch.Search(Table, "Barcode",
                            dtStockCards.DefaultView[i]["Barcode"]) == -1)
                        {
                            // The number is recomputed per row: with a maximum of 5, the first new
                            // row gets 6 and the next sees 6 and gets 7.
                            int iShortcutNo = CDataSearch.GetMaxValue(Table, "ShortcutNo") + 1;
                            // AddNew moves the position to the new row, so Current is that row;
                            // EndCurrentEdit commits it into Table.
                            BindingContext[Table].AddNew();
                            DataRow drCurrent = (BindingContext[Table].Current as DataRowView).Row;
                            drCurrent["ShortcutNo"] = iShortcutNo;
                            drCurrent["Barcode"] = dtStockCards.DefaultView[i]["Barcode"];
                            drCurrent["StockName"] = dtStockCards.DefaultView[i]["StockName"];
                            drCurrent["SpecialCode"] = dtStockCards.DefaultView[i]["SpecialCode"];
                            BindingContext[Table].EndCurrentEdit();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // RejectChanges discards every uncommitted change to Table, including earlier
                // additions or removals made in this dialog, not only the failed row.
                BindingContext[Table].CancelCurrentEdit();
                Table.RejectChanges();
                CExceptionWindowsHelper.Show(Ex);
            }
        }
        #endregion

        #region RemoveItems
        private void RemoveItems(bool All)
        {
            try
            {
                // Selection flags are captured before any delete, because deleting rows shifts the
                // view's indexes and the grid's selection.
                bool[] RemoveItem = new bool[Table.DefaultView.Count];
                // Walking from the end keeps lower indexes valid as rows drop out of the view.
                for (int i = Table.DefaultView.Count - 1; i >= 0; i--)
                {
                    RemoveItem[i] = dgStockCardShortcuts.IsSelected(i) | All;
                }
                int iPosition = BindingContext[Table].Position;
                for (int i = Table.DefaultView.Count - 1; i >= 0; i--)
                {
                    // The current row is always removed as well; e.g. with three rows, row 0
                    // selected and position 2, rows 2 and then 0 are deleted.
                    if (RemoveItem[i] | i == iPosition)
                    {
                        Table.DefaultView.Delete(i);
                    }
                }
            }
            catch (Exception Ex)
            {
                BindingContext[Table].CancelCurrentEdit();
                Table.RejectChanges();
                CExceptionWindowsHelper.Show(Ex);
            }
        }
        #endregion

        #region Button Events
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddItems(false);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveItems(false);
        }
        #endregion

        #region OnClosed
        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);

            // OK commits any pending edit and saves through the caller's adapter; a failed save
            // rolls back every change to Table and shows the error.
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    BindingContext[Table].EndCurrentEdit();
                    CDataProcesses.UpdateRecord(false, BindingContext, DataAdapter, Table, false);
                }
                catch (Exception Ex)
                {
                    BindingContext[Table].CancelCurrentEdit();
                    Table.RejectChanges();
                    CExceptionWindowsHelper.Show(Ex);
                }
            }
            else
            {
                // Any other close discards the session's additions and removals.
                BindingContext[Table].CancelCurrentEdit();
                Table.RejectChanges();
            }
        }
        #endregion

        private void dgStockCards_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-click reuses the button handler only when the button is enabled, so user
            // rights still apply.
            if (btnAdd.Enabled)
                btnAdd_Click(null, null);
        }

        private void dgStockCardShortcuts_DoubleClick(object sender, System.EventArgs e)
        {
            if (btnRemove.Enabled)
                btnRemove_Click(null, null);
        }

        /// <summary>
        /// The two generator dialogs get the same BindingContext, adapter, shortcut table and stock
        /// card list, so they act on the data this form shows.
        /// </summary>
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnFind)
            {
                CfrmFind.ShowFind(BindingContext, FindInfo, dtStockCards, null);
            }
            else if (Button == btnFilter)
            {
                // LoadRecords is passed as the callback so the left list is requeried with the new
                // criteria.
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnAutoGenerate)
            {
                using (CfrmStockCardShortcutAutoGenerate frmForm =
                           new CfrmStockCardShortcutAutoGenerate(BindingContext, DataAdapter, Table, dtStockCards))
                {
                    frmForm.ShowDialog(this);
                }
            }
            else if (Button == btnGenerateByBarcodeLength)
            {
                using (CfrmStockCardShortcutGenerateByBarcodeLength frmForm =
                           new CfrmStockCardShortcutGenerateByBarcodeLength(BindingContext, DataAdapter, Table,
                               dtStockCards))
                {
                    frmForm.ShowDialog(this);
                }
            }
        }

        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // Forwards to the overridable dispatcher.
            ToolbarButtonClick(e.Button);
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set before Close so OnClosed sees OK and saves.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel makes OnClosed reject all pending changes to Table.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnAddAll_Click(object sender, System.EventArgs e)
        {
            AddItems(true);
        }

        private void btnRemoveAll_Click(object sender, System.EventArgs e)
        {
            RemoveItems(true);
        }
    }
}
