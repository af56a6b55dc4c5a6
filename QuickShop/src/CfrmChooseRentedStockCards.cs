/*
 * Shows the stock cards rented under one current number (CurrentNo) on two read-only tabs. The
 * first tab lists what is still out, meaning the rented rows after the returned rows have been
 * passed through RemoveReturnedFromRented. The second tab lists every rented row. OnCreateForm
 * fills three tables, adjusts the first one, binds both grids, and then runs the tab handler once.
 * That handler keeps the public dtActiveTable pointing at the visible tab's table and enables OK
 * only when the first tab has rows. OK itself records nothing, so the caller reads the selection
 * from the public grid or from dtActiveTable.
 */
namespace QuickShop
{
    using Framework;
    using Framework.Misc;
    using Framework.Windows.DataGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class CfrmChooseRentedStockCards : CfrmBaseForm
    {
        public Button btnCancel;
        public Button btnOk;
        /// <summary>
        /// Filters all three queries in OnCreateForm.
        /// </summary>
        private int CurrentNo;
        private Container components;
        private DataGridEx dgAllRentedStockCards;
        public DataGridEx dgRentedStockCards;
        /// <summary>
        /// This one adapter is passed by ref to every FillDataTable call in OnCreateForm.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        /// <summary>
        /// Always refers to the table shown on the selected tab; OnCreateForm and
        /// tcStockCards_SelectedIndexChanged set it.
        /// </summary>
        public DataTable dtActiveTable;
        private DataTable dtAllRentedStockCards;
        private DataTable dtRentedStockCards;
        /// <summary>
        /// Used only as the second argument to RemoveReturnedFromRented.
        /// </summary>
        private DataTable dtReturnedStockCards;
        private Label lblInfo;
        private Label lblInfoImage;
        private Panel pnlButtons;
        private Panel pnlInfo;
        private ToolTip ttToolTip;
        private TabPage tpAllRentedStockCards;
        private TabPage tpRentedStockCards;
        private TabControl tcStockCards;

        public CfrmChooseRentedStockCards(int CurrentNo)
        {
            this.InitializeComponent();
            this.CurrentNo = CurrentNo;
            this.OnCreateForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // No selection is read here; the caller takes the selected rows from
            // dgRentedStockCards after the dialog returns OK.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgRentedStockCards_DoubleClick(object sender, EventArgs e)
        {
            // This handler is attached only to the first grid. When OK is disabled because no rows
            // remain, a double-click does nothing.
            if (this.btnOk.Enabled)
            {
                this.btnOk.PerformClick();
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ResourceManager manager = new ResourceManager(typeof(CfrmChooseRentedStockCards));
            this.pnlButtons = new Panel();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.tcStockCards = new TabControl();
            this.tpRentedStockCards = new TabPage();
            this.dgRentedStockCards = new DataGridEx();
            this.tpAllRentedStockCards = new TabPage();
            this.dgAllRentedStockCards = new DataGridEx();
            this.ttToolTip = new ToolTip(this.components);
            this.pnlInfo = new Panel();
            this.lblInfo = new Label();
            this.lblInfoImage = new Label();
            this.pnlButtons.SuspendLayout();
            this.tcStockCards.SuspendLayout();
            this.tpRentedStockCards.SuspendLayout();
            this.dgRentedStockCards.BeginInit();
            this.tpAllRentedStockCards.SuspendLayout();
            this.dgAllRentedStockCards.BeginInit();
            this.pnlInfo.SuspendLayout();
            base.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 0x14d);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(0x250, 40);
            this.pnlButtons.TabIndex = 1;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x200, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x48, 0x18);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&İptal";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Location = new Point(0x1b0, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x48, 0x18);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.tcStockCards.Controls.Add(this.tpRentedStockCards);
            this.tcStockCards.Controls.Add(this.tpAllRentedStockCards);
            this.tcStockCards.Dock = DockStyle.Fill;
            this.tcStockCards.HotTrack = true;
            this.tcStockCards.Location = new Point(0, 40);
            this.tcStockCards.Name = "tcStockCards";
            this.tcStockCards.SelectedIndex = 0;
            this.tcStockCards.Size = new Size(0x250, 0x125);
            this.tcStockCards.TabIndex = 0;
            this.tcStockCards.SelectedIndexChanged += new EventHandler(this.tcStockCards_SelectedIndexChanged);
            this.tpRentedStockCards.Controls.Add(this.dgRentedStockCards);
            this.tpRentedStockCards.Location = new Point(4, 0x16);
            this.tpRentedStockCards.Name = "tpRentedStockCards";
            this.tpRentedStockCards.Size = new Size(0x248, 0x10b);
            this.tpRentedStockCards.TabIndex = 0;
            this.tpRentedStockCards.Text = "Kiradaki Ürünler";
            this.dgRentedStockCards.CaptionVisible = false;
            this.dgRentedStockCards.DataMember = "";
            this.dgRentedStockCards.Dock = DockStyle.Fill;
            this.dgRentedStockCards.FlatMode = true;
            this.dgRentedStockCards.HeaderForeColor = SystemColors.ControlText;
            this.dgRentedStockCards.LayoutHandler.DataGrid = this.dgRentedStockCards;
            this.dgRentedStockCards.LayoutHandler.Form = this;
            this.dgRentedStockCards.Location = new Point(0, 0);
            this.dgRentedStockCards.Name = "dgRentedStockCards";
            this.dgRentedStockCards.Size = new Size(0x248, 0x10b);
            this.dgRentedStockCards.TabIndex = 0;
            this.dgRentedStockCards.DoubleClick += new EventHandler(this.dgRentedStockCards_DoubleClick);
            this.tpAllRentedStockCards.Controls.Add(this.dgAllRentedStockCards);
            this.tpAllRentedStockCards.Location = new Point(4, 0x16);
            this.tpAllRentedStockCards.Name = "tpAllRentedStockCards";
            this.tpAllRentedStockCards.Size = new Size(0x248, 0x10b);
            this.tpAllRentedStockCards.TabIndex = 1;
            this.tpAllRentedStockCards.Text = "Kiralanmış Tüm Ürünler";
            this.tpAllRentedStockCards.Visible = false;
            this.dgAllRentedStockCards.CaptionVisible = false;
            this.dgAllRentedStockCards.DataMember = "";
            this.dgAllRentedStockCards.Dock = DockStyle.Fill;
            this.dgAllRentedStockCards.FlatMode = true;
            this.dgAllRentedStockCards.HeaderForeColor = SystemColors.ControlText;
            this.dgAllRentedStockCards.LayoutHandler.DataGrid = this.dgAllRentedStockCards;
            this.dgAllRentedStockCards.LayoutHandler.Form = this;
            this.dgAllRentedStockCards.Location = new Point(0, 0);
            this.dgAllRentedStockCards.Name = "dgAllRentedStockCards";
            this.dgAllRentedStockCards.Size = new Size(0x248, 0x10b);
            this.dgAllRentedStockCards.TabIndex = 0;
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Controls.Add(this.lblInfoImage);
            this.pnlInfo.Dock = DockStyle.Top;
            this.pnlInfo.Location = new Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new Size(0x250, 40);
            this.pnlInfo.TabIndex = 0x16;
            this.lblInfo.Dock = DockStyle.Fill;
            this.lblInfo.Location = new Point(40, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(0x228, 40);
            this.lblInfo.TabIndex = 0x21;
            this.lblInfo.Text = "Birden fazla satır seçimini (Ctrl + Sol Fare Tuşu) ile bütün satırlara tıklayarak, tüm satırların seçimini (Ctrl + A) tuşlarına basarak yapabilirsiniz.";
            this.lblInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblInfoImage.Dock = DockStyle.Left;
            this.lblInfoImage.Image = (Image) manager.GetObject("lblInfoImage.Image");
            this.lblInfoImage.Location = new Point(0, 0);
            this.lblInfoImage.Name = "lblInfoImage";
            this.lblInfoImage.Size = new Size(40, 40);
            this.lblInfoImage.TabIndex = 0x23;
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x250, 0x175);
            base.Controls.Add(this.tcStockCards);
            base.Controls.Add(this.pnlInfo);
            base.Controls.Add(this.pnlButtons);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(520, 300);
            base.Name = "CfrmChooseRentedStockCards";
            this.Text = "Kiralanmış Ürün Seçimi";
            this.pnlButtons.ResumeLayout(false);
            this.tcStockCards.ResumeLayout(false);
            this.tpRentedStockCards.ResumeLayout(false);
            this.dgRentedStockCards.EndInit();
            this.tpAllRentedStockCards.ResumeLayout(false);
            this.dgAllRentedStockCards.EndInit();
            this.pnlInfo.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void OnCreateForm()
        {
            this.SetLanguage();
            // The rented query runs twice, here and for dtAllRentedStockCards, so the second table
            // keeps the full list while this one is adjusted.
            CDataProcesses.FillDataTable(ref this.DataAdapter, ref this.dtRentedStockCards, CTableInfos.SellReceiptsDetail, CfrmReceipts.GetRentedStockCardsQuery(this.CurrentNo, ""));
            CDataProcesses.FillDataTable(ref this.DataAdapter, ref this.dtReturnedStockCards, CTableInfos.SellReceiptsDetail, CfrmReceipts.GetRentReturnedStockCardsQuery(this.CurrentNo, ""));
            CDataProcesses.FillDataTable(ref this.DataAdapter, ref this.dtAllRentedStockCards, CTableInfos.SellReceiptsDetail, CfrmReceipts.GetRentedStockCardsQuery(this.CurrentNo, ""));
            // Runs after both fills and before binding, so the first grid shows the adjusted rows.
            // RentedAmount is named as the column for both tables, and dtAllRentedStockCards is
            // left untouched.
            CfrmReceipts.RemoveReturnedFromRented(this.dtRentedStockCards, this.dtReturnedStockCards, "RentedAmount", "RentedAmount");
            // Blocking new and deleted rows in the default views keeps the grids from adding or
            // removing rows.
            this.dtRentedStockCards.DefaultView.AllowDelete = false;
            this.dtRentedStockCards.DefaultView.AllowNew = false;
            this.dtAllRentedStockCards.DefaultView.AllowDelete = false;
            this.dtAllRentedStockCards.DefaultView.AllowNew = false;
            // The first tab is selected at startup, so it starts as the active table.
            this.dtActiveTable = this.dtRentedStockCards;
            this.dgRentedStockCards.DataSource = this.dtRentedStockCards;
            CGrid.SetColumnProperties(this.dgRentedStockCards, CTableInfos.SellReceiptsDetail_Rented);
            this.dgAllRentedStockCards.DataSource = this.dtAllRentedStockCards;
            CGrid.SetColumnProperties(this.dgAllRentedStockCards, CTableInfos.SellReceiptsDetail_Rented);
            // Called directly with null arguments, which the handler ignores, to set dtActiveTable
            // and the OK state for the starting tab.
            this.tcStockCards_SelectedIndexChanged(null, null);
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            int index = 0;
            // ChooseRentedStockCards is read in order: 0 is the title, 1 is the info label, 2 is
            // the first tab and 3 is the second tab.
            CCommon.SetObjectText(this, CRegional.ChooseRentedStockCards[index++]);
            CCommon.SetObjectText(this.lblInfo, CRegional.ChooseRentedStockCards[index++]);
            CCommon.SetObjectText(this.tpRentedStockCards, CRegional.ChooseRentedStockCards[index++]);
            CCommon.SetObjectText(this.tpAllRentedStockCards, CRegional.ChooseRentedStockCards[index++]);
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
        }

        private void tcStockCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tcStockCards.SelectedTab == this.tpRentedStockCards)
            {
                this.dtActiveTable = this.dtRentedStockCards;
            }
            else if (this.tcStockCards.SelectedTab == this.tpAllRentedStockCards)
            {
                this.dtActiveTable = this.dtAllRentedStockCards;
            }
            // OK needs both the first tab and at least one row in its view. If every rented item
            // has been returned, the count is 0 and OK stays disabled, even on the first tab.
            this.btnOk.Enabled = (this.tcStockCards.SelectedTab == this.tpRentedStockCards) && (this.dtRentedStockCards.DefaultView.Count > 0);
        }
    }
}
