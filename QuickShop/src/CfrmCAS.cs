 /*
  * Lets the user keep a list of network scales and send a filtered list of stock cards to the
  * checked scales. On open, the saved scales fill the list view and the stock query runs with the
  * "Scale" filter switched on. Each list view item carries its CCASScaleInfo in Tag, which
  * editing, download and the save on close all read back. A download writes every row with a long
  * enough barcode to one fixed-width PLU.DAT file, then runs the external Download.exe once per
  * checked scale against that file. Closing the form writes the list back to the shared settings
  * and saves them.
  */
 using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace QuickShop
{
    public class CfrmCAS : CfrmBaseForm
	{
        private Panel pnlInfos;
        private Button btnDownload;
        private Button btnClose;
        private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
        private Panel pnlSplitter;
        private StatusBar stbStatus;
        public ToolBar tlbToolbar;
        private ToolBarButton btnFilter;
        private Panel pnlButtons;
        private Button btnDelete;
        private Button btnEdit;
        private Button btnNew;
        public ListView lvScales;
        public ColumnHeader colIP;
        public ColumnHeader colPort;
        private ColumnHeader colModel;
        private ToolTip ttToolTip;
        private System.ComponentModel.IContainer components;
        private System.Data.OleDb.OleDbDataAdapter DataAdapter;
        private DataTable Table;
        public DataRow Row;

        /// <summary>
        /// Filter state for the stock card list; it outlives each LoadRecords call, so filter
        /// dialog changes apply to every later reload.
        /// </summary>
        private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.StockCards);

        public CfrmCAS()
		{
			InitializeComponent();

            OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if ((components != null)) components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pnlInfos = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.lvScales = new System.Windows.Forms.ListView();
            this.colIP = new System.Windows.Forms.ColumnHeader();
            this.colPort = new System.Windows.Forms.ColumnHeader();
            this.colModel = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.pnlSplitter = new System.Windows.Forms.Panel();
            this.stbStatus = new System.Windows.Forms.StatusBar();
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnFilter = new System.Windows.Forms.ToolBarButton();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlInfos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfos
            // 
            this.pnlInfos.Controls.Add(this.btnDelete);
            this.pnlInfos.Controls.Add(this.btnEdit);
            this.pnlInfos.Controls.Add(this.btnNew);
            this.pnlInfos.Controls.Add(this.lvScales);
            this.pnlInfos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfos.Location = new System.Drawing.Point(0, 28);
            this.pnlInfos.Name = "pnlInfos";
            this.pnlInfos.Size = new System.Drawing.Size(592, 108);
            this.pnlInfos.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(512, 72);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 24);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "&Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(512, 40);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(72, 24);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "&Değiştir";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(512, 8);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 24);
            this.btnNew.TabIndex = 11;
            this.btnNew.Text = "&Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lvScales
            // 
            this.lvScales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvScales.CheckBoxes = true;
            this.lvScales.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIP,
            this.colPort,
            this.colModel});
            this.lvScales.FullRowSelect = true;
            this.lvScales.GridLines = true;
            this.lvScales.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvScales.HideSelection = false;
            this.lvScales.Location = new System.Drawing.Point(0, 0);
            this.lvScales.MultiSelect = false;
            this.lvScales.Name = "lvScales";
            this.lvScales.Size = new System.Drawing.Size(504, 104);
            this.lvScales.TabIndex = 10;
            this.lvScales.TabStop = false;
            this.lvScales.UseCompatibleStateImageBehavior = false;
            this.lvScales.View = System.Windows.Forms.View.Details;
            this.lvScales.DoubleClick += new System.EventHandler(this.lvScales_DoubleClick);
            // 
            // colIP
            // 
            this.colIP.Text = "IP Adresi";
            this.colIP.Width = 130;
            // 
            // colPort
            // 
            this.colPort.Text = "Port";
            this.colPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPort.Width = 80;
            // 
            // colModel
            // 
            this.colModel.Text = "Model";
            this.colModel.Width = 100;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(512, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownload.Location = new System.Drawing.Point(432, 8);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(72, 24);
            this.btnDownload.TabIndex = 3;
            this.btnDownload.Text = "&Aktar";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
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
            this.dgDataGrid.Location = new System.Drawing.Point(0, 136);
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.ReadOnly = true;
            this.dgDataGrid.Size = new System.Drawing.Size(592, 243);
            this.dgDataGrid.TabIndex = 1;
            // 
            // pnlSplitter
            // 
            this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSplitter.Location = new System.Drawing.Point(0, 419);
            this.pnlSplitter.Name = "pnlSplitter";
            this.pnlSplitter.Size = new System.Drawing.Size(592, 4);
            this.pnlSplitter.TabIndex = 25;
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 423);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(592, 22);
            this.stbStatus.TabIndex = 3;
            // 
            // tlbToolbar
            // 
            this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnFilter});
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
            // btnFilter
            // 
            this.btnFilter.ImageIndex = 8;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Text = "Filtre";
            this.btnFilter.ToolTipText = "Filtre";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnDownload);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 379);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(592, 40);
            this.pnlButtons.TabIndex = 26;
            // 
            // CfrmCAS
            // 
            this.ClientSize = new System.Drawing.Size(592, 445);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlInfos);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.pnlSplitter);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "CfrmCAS";
            this.Text = "CAS Terazi Veri Aktarımı (CL5000)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CfrmCAS_FormClosed);
            this.pnlInfos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        public override void SetLanguage()
        {
            base.SetLanguage();
        }

        /// <summary>
        /// Hides the base Show with a modal version owned by the main form; the using block
        /// disposes the form once the dialog returns.
        /// </summary>
        public static new void Show()
        {
            using (CfrmCAS frm = new CfrmCAS())
                frm.ShowDialog(Framework.Windows.CWindowsHelper.MainForm);
        }

        private void OnCreateForm()
        {
            SetLanguage();

            AddScaleInfos(CCommon.CASScaleSettings.Scales);

            // The "Scale" item is switched on before the first LoadRecords so the first query
            // already uses it; a search info without that item just loads unfiltered.
            CSearchItem Item = FilterInfo.SearchItems["Scale"];
            if (Item != null)
            {
                Item.Active = true;
                Item.Value = true;
            }

            LoadRecords();
            dgDataGrid.DataSource = Table;
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.StockCards);
        }

        /// <summary>
        /// Runs on every close, including the Close after a download, so list view adds, edits and
        /// deletes reach the settings here. Checked state is not stored, and AddScaleInfos checks
        /// each item again on the next open.
        /// </summary>
        private void CfrmCAS_FormClosed(object sender, FormClosedEventArgs e)
        {
            GetScaleInfos(CCommon.CASScaleSettings.Scales);
            CCommon.CASScaleSettings.Save();
        }

        /// <summary>
        /// Also passed as the callback to the filter dialog, so it must rebuild Table from
        /// FilterInfo alone. The download button is enabled only when the view holds at least one
        /// row.
        /// </summary>
        public void LoadRecords()
        {
            CDataProcesses.FillDataTable(ref DataAdapter, ref Table, CTableInfos.StockCards, CfrmStockCards.GetListQuery(FilterInfo.GetSearchCriteria(), CCommon.UserInfo.UserRights.ShowAmountInStockList));

            // Gösterilen kayıd sayısı bilgisi
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));

            btnDownload.Enabled = Table.DefaultView.Count > 0;
        }

        /// <summary>
        /// Left-pads the decimal text with '0' to DigitCount characters, e.g. AddZeros(7, 4) gives
        /// "0007"; text already that long or longer is returned unchanged.
        /// </summary>
        public string AddZeros(int Value, int DigitCount)
        {
            string S = Value.ToString();
            while (S.Length < DigitCount)
                S = "0" + S;
            return S;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // These checks repeat the button's enabled state and also cover the scale list, which
            // can be empty or all unchecked.
            if (Table.DefaultView.Count == 0)
            {
                MessageBox.Show(this, "Listede en az bir ürün olmalıdır !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (lvScales.Items.Count == 0)
            {
                MessageBox.Show(this, "En az bir terazi tanımlamanız gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (lvScales.CheckedItems.Count == 0)
            {
                MessageBox.Show(this, "En az bir teraziyi işaretlemeniz gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show(this, "PLU aktarımını başlatmak istediğinize emin misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The transfer program and the data file sit in Scale\CAS under the application
            // folder; PLU.DAT is recreated on each run.
            string CASDirectoryName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scale\\CAS");
            string DownloadFileName = Path.Combine(CASDirectoryName, "Download.exe");
            string PLUFileName = Path.Combine(CASDirectoryName, "PLU.DAT");
            if (!File.Exists(DownloadFileName))
            {
                MessageBox.Show(this, "CAS PLU aktarım programı bulunamadı ?", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Framework.Windows.CWaitDialog.Show("Teraziye veya terazilere " + Table.DefaultView.Count.ToString() + " adet ürün gönderiliyor, lütfen bekleyiniz !");

            try
            {
                using (FileStream S = File.Create(PLUFileName))
                {
                    for (int i = 0; i < Table.DefaultView.Count; i++)
                    {
                        // Rows with barcodes shorter than 7 characters are skipped, which keeps
                        // Substring(2, 5) in range. The record number still comes from the view
                        // index, so skipped rows leave gaps in the numbering.
                        if (Table.DefaultView[i]["Barcode"].ToString().Length >= 7)
                        {
                            // Fixed-width record: "0001", the 10-digit record number, "0001", the
                            // 4-digit name length, the trimmed name, 49 zeros, 5 barcode
                            // characters starting at index 2, the price as a 24-digit integer, 216
                            // zeros and "\r\r\n". The price is formatted with two decimals and the
                            // point is dropped, e.g. 12.5 becomes "12.50", then 1250, then 1250
                            // padded to 24 digits.
                            string Line = "0001" + AddZeros(i + 1, 10) + "0001" + AddZeros(Table.DefaultView[i]["StockName"].ToString().Trim().Length, 4) + Table.DefaultView[i]["StockName"].ToString().Trim() + AddZeros(0, 49) + Table.DefaultView[i]["Barcode"].ToString().Substring(2, 5) + AddZeros(int.Parse(((decimal)Table.DefaultView[i]["SellPrice"]).ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture).Replace(".", "")), 24) + AddZeros(0, 216) + "\r\r\n";
                            byte[] Data = System.Text.Encoding.ASCII.GetBytes(Line);
                            S.Write(Data, 0, Data.Length);
                        }
                    }
                }

                for (int i = 0; i < lvScales.CheckedItems.Count; i++)
                {
                    CCASScaleInfo ScaleInfo = lvScales.CheckedItems[i].Tag as CCASScaleInfo;
                    // Characters other than letters, digits, '.', '-' and ':' are removed before
                    // the address goes onto the command line.
                    string ScaleIP = System.Text.RegularExpressions.Regex.Replace(ScaleInfo.IP ?? "", @"[^0-9A-Za-z\.\-:]", "");
                    Process Process = Framework.Utils.CUtils.StartProcess(DownloadFileName, "/v:0 /M:" + ScaleInfo.Model.ToString() + " /C:E /I:" + ScaleIP + " /D:10 /P:" + ScaleInfo.Port.ToString() + " /F:\"" + PLUFileName + "\"");
                    // The timeout allows 500 ms per listed row, e.g. 40 rows give 20000 ms. A
                    // process still running after that is killed and the user is warned for that
                    // scale, and the loop moves on to the next one.
                    Process.WaitForExit(Table.DefaultView.Count * 1000 / 2);
                    if (!Process.HasExited)
                    {
                        Process.Kill();
                        MessageBox.Show(this, "Teraziye aktarım işlemi doğru bir biçimde tamamlanmamış olabilir, lütfen teraziye verilerin doğru aktarıldığını teraziden kontrol edin !" + Environment.NewLine + "(IP = " + ScaleInfo.IP + " - Port = " + ScaleInfo.Port.ToString() + " - Model = " + ScaleInfo.Model.ToString() + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Reached after every checked scale has been tried, even if some timed out; the
                // wait dialog is hidden in finally on both paths.
                MessageBox.Show(this, "Teraziye aktarım tamamlandı !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                Close();
            }
            catch (Exception E)
            {
                Framework.Exception.Windows.CExceptionWindowsHelper.Show(E);
            }
            finally
            {
                Framework.Windows.CWaitDialog.Hide();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only the filter button is handled; the filter dialog calls LoadRecords to refresh the
        /// grid.
        /// </summary>
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnFilter)
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
        }

        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Passes a fresh object, so a cancelled dialog adds nothing to the list.
            ShowAndEditScaleInfo(-1, new CCASScaleInfo());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Hands the dialog the same object that is stored in Tag; the dialog changes it only
            // on OK, and the row text is refreshed only then.
            if (lvScales.FocusedItem != null)
                ShowAndEditScaleInfo(lvScales.FocusedItem.Index, (CCASScaleInfo)lvScales.FocusedItem.Tag);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removes only the list view item; the stored settings lose the scale when the form
            // closes.
            if ((lvScales.FocusedItem != null) && (MessageBox.Show(this, "Silmek istediğinize emin misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                lvScales.FocusedItem.Remove();
        }

        private void lvScales_DoubleClick(object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }

        /// <summary>
        /// Index -1 appends a new, checked item; any other index rewrites the item at that
        /// position. The subitems are rebuilt so the text columns follow IP, Port, Model, and Tag
        /// keeps the object that GetScaleInfos and the download read.
        /// </summary>
        private void EditScaleInfo(int Index, CCASScaleInfo ScaleInfo)
        {
            ListViewItem ListViewItem;

            if (Index == -1)
            {
                ListViewItem = lvScales.Items.Add("");
                ListViewItem.Checked = true;
            }
            else
                ListViewItem = lvScales.Items[Index];

            ListViewItem.SubItems.Clear();
            ListViewItem.Text = ScaleInfo.IP;
            ListViewItem.SubItems.Add(ScaleInfo.Port.ToString());
            ListViewItem.SubItems.Add(ScaleInfo.Model.ToString());

            ListViewItem.Tag = ScaleInfo;
        }

        private void AddScaleInfos(System.Collections.Generic.List<CCASScaleInfo> List)
        {
            lvScales.Items.Clear();
            for (int i = 0; i < List.Count; i++)
                EditScaleInfo(-1, List[i]);
        }

        private void ShowAndEditScaleInfo(int Index, CCASScaleInfo ScaleInfo)
        {
            if (CfrmCASScaleInfo.Show(ScaleInfo))
                EditScaleInfo(Index, ScaleInfo);
        }

        /// <summary>
        /// Rebuilds the settings list in the same order as the list view, reusing the Tag objects.
        /// </summary>
        private void GetScaleInfos(System.Collections.Generic.List<CCASScaleInfo> List)
        {
            List.Clear();

            for (int i = 0; i < lvScales.Items.Count; i++)
                List.Add(lvScales.Items[i].Tag as CCASScaleInfo);
        }
    }
}
