/*
 * Shows, for one barcode, how much stock each branch holds and, when the depot module is on, how
 * much each depot of that branch holds. FillItems walks the shared branch table and calls
 * GetStockCardBranchAmounts for each branch the user may see. That method opens a separate
 * connection to the branch, adds a branch row, and may call GetStockCardDepotAmounts on the same
 * open connection to add bold, indented depot rows under it. SetItemInfo fills every row and
 * writes placeholders when no data came back, so rows appear in branch order, each branch followed
 * by its depots.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.Data;
using Framework.Utils;
using System.Data.OleDb;
using Framework.Data.Sql;

namespace QuickShop
{
    public class CucBranchDepotAmounts : UserControl
    {
        private System.ComponentModel.Container components = null;
        public ListView lvItems;
        public ColumnHeader colAmount;
        public ColumnHeader colDepositAmount;
        private ColumnHeader colRentedAmount;
        public ColumnHeader colName;
        private ColumnHeader colUnitName;

        /// <summary>
        /// When false, lvItems_Resize skips column resizing and sets CouldntResizeItems instead, so
        /// a skipped resize can be noticed later.
        /// </summary>
        public bool CanResizeItems = true;
        public bool CouldntResizeItems;

        public CucBranchDepotAmounts()
        {
            InitializeComponent();

            SetLanguage();
        }

        #region " Component Designer generated code "

        //UserControl overrides dispose to clean up the component list.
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

        private void InitializeComponent()
        {
            this.lvItems = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colDepositAmount = new System.Windows.Forms.ColumnHeader();
            this.colRentedAmount = new System.Windows.Forms.ColumnHeader();
            this.colUnitName = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvItems
            // 
            this.lvItems.BackColor = System.Drawing.Color.White;
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colAmount,
            this.colDepositAmount,
            this.colRentedAmount,
            this.colUnitName});
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridLines = true;
            this.lvItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvItems.HideSelection = false;
            this.lvItems.Location = new System.Drawing.Point(0, 0);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(560, 168);
            this.lvItems.TabIndex = 33;
            this.lvItems.TabStop = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.Resize += new System.EventHandler(this.lvItems_Resize);
            // 
            // colName
            // 
            this.colName.Text = "Adı";
            this.colName.Width = 187;
            // 
            // colAmount
            // 
            this.colAmount.Text = "Miktarı";
            this.colAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colAmount.Width = 67;
            // 
            // colDepositAmount
            // 
            this.colDepositAmount.Text = "Depozito Miktarı";
            this.colDepositAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDepositAmount.Width = 102;
            // 
            // colRentedAmount
            // 
            this.colRentedAmount.Text = "Kiradaki Miktarı";
            this.colRentedAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colRentedAmount.Width = 100;
            // 
            // colUnitName
            // 
            this.colUnitName.Text = "Birimi";
            this.colUnitName.Width = 70;
            // 
            // CucBranchDepotAmounts
            // 
            this.Controls.Add(this.lvItems);
            this.Name = "CucBranchDepotAmounts";
            this.Size = new System.Drawing.Size(560, 168);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Captions are read by a running index, so the regional array entries must stay in column
        /// order: name, amount, deposit, rented, unit.
        /// </summary>
        public void SetLanguage()
        {
            int i = 0;

            CCommon.SetObjectText(colName, CRegional.ucBranchDepotAmounts[i++]);
            CCommon.SetObjectText(colAmount, CRegional.ucBranchDepotAmounts[i++]);
            CCommon.SetObjectText(colDepositAmount, CRegional.ucBranchDepotAmounts[i++]);
            CCommon.SetObjectText(colRentedAmount, CRegional.ucBranchDepotAmounts[i++]);
            CCommon.SetObjectText(colUnitName, CRegional.ucBranchDepotAmounts[i++]);
        }

        /// <summary>
        /// Rebuilds the list from scratch. A user with the CanChangeCurrentDiscountPercentage right
        /// gets rows for every branch in the default view. Any other user gets rows only for the
        /// branch whose number matches BranchInfo.BranchNo.
        /// </summary>
        public void FillItems(string Barcode)
        {
            lvItems.Items.Clear();

            for (int i = 0; i < CCommon.dtBranches.DefaultView.Count; i++)
                if (CCommon.UserInfo.UserRights.CanChangeCurrentDiscountPercentage || (int)CCommon.dtBranches.DefaultView[i]["BranchNo"] == CCommon.BranchInfo.BranchNo)
                    GetStockCardBranchAmounts((int)CCommon.dtBranches.DefaultView[i]["BranchNo"], (string)CCommon.dtBranches.DefaultView[i]["BranchName"], Barcode);
        }

        public void GetStockCardBranchAmounts(int BranchNo, string BranchName, string Barcode)
        {
            OleDbDataAdapter Adapter = null;
            DataTable Table = null;
            DataRowView RowView = null;

            // Each branch gets its own connection, built from a connection string formatted for
            // that branch number.
            OleDbConnection Connection = CCommon.CreateConnection();

            Connection.ConnectionString = CCommon.GetFormattedConnectionString(BranchNo, 0, null);

            try
            {
                Connection.Open();

                // The barcode passes through GetStringSqlValue before it is joined into the query
                // text. The outer join keeps stock cards that have no matching unit and leaves
                // their UnitName null.
                string Query = "SELECT Amount, DepositAmount, RentedAmount, Units.UnitName" +
                               " FROM StockCards" +
                               " LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo" +
                               " WHERE Barcode = " + CSqlCommand.GetStringSqlValue(Barcode);

                CDataProcesses.FillDataTable(Connection, null, ref Adapter, ref Table, null, Query);

                // Only the first matching stock card is shown. With no match, RowView stays null
                // and the branch row gets placeholders.
                if (Table.DefaultView.Count > 0)
                    RowView = Table.DefaultView[0];

                SetItemInfo(lvItems.Items.Add(""), false, BranchName, RowView);

                // Depot rows reuse the branch connection while it is still open, so this call must
                // come before the finally block closes it.
                if (CCommon.SystemSettings.DepotModuleActive)
                    GetStockCardDepotAmounts(Connection, Barcode);
            }
            catch
            {
                // Any failure, such as a branch that cannot be reached, still adds a placeholder
                // row for that branch, and the loop in FillItems goes on to the remaining
                // branches.
                SetItemInfo(lvItems.Items.Add(""), false, BranchName, null);
            }
            finally
            {
                Connection.Close();
            }
        }

        /// <summary>
        /// Reads every depot from the branch database and adds one bold row per depot, in the order
        /// the depot query returns them. Each row holds that depot's amounts for the barcode, or
        /// placeholders. Adapter2 and Table2 are reused across iterations through ref.
        /// </summary>
        public void GetStockCardDepotAmounts(OleDbConnection Connection, string Barcode)
        {
            OleDbDataAdapter Adapter1 = null;
            DataTable Table1 = null;
            OleDbDataAdapter Adapter2 = null;
            DataTable Table2 = null;

            CDataProcesses.FillDataTable(Connection, null, ref Adapter1, ref Table1, CTableInfos.Depots, CfrmDepots.GetQuery(""));

            for (int i = 0; i < Table1.DefaultView.Count; i++)
            {
                DataRowView RowView = null;

                string Query = CfrmStockCards.GetDepotAmountsQuery("DepotAmounts.Barcode = " + CSqlCommand.GetSqlValue(Barcode) + " AND DepotAmounts.DepotNo = " + Table1.DefaultView[i]["DepotNo"]);

                CDataProcesses.FillDataTable(Connection, null, ref Adapter2, ref Table2, null, Query);

                if (Table2.DefaultView.Count > 0)
                    RowView = Table2.DefaultView[0];

                // Five leading spaces make depot rows read as indented under their branch row.
                SetItemInfo(lvItems.Items.Add(""), true, new string(' ', 5) + "Depo = " + Table1.DefaultView[i]["DepotName"], RowView);
            }
        }

        /// <summary>
        /// Clears the existing subitems, then writes the name and four values: three amounts
        /// converted to double and formatted, and the unit name drawn with the item's font. Without
        /// a row, four placeholder dashes fill the same columns, so every row keeps the same column
        /// count.
        /// </summary>
        public void SetItemInfo(ListViewItem Item, bool Bold, string Name, DataRowView RowView)
        {
            Item.SubItems.Clear();

            // The bold font is built from the current family and size.
            if (Bold)
                Item.Font = new Font(Item.Font.FontFamily.Name, Item.Font.Size, FontStyle.Bold);

            Item.Text = Name;

            if (RowView != null)
            {
                Item.SubItems.Add(CConverter.ToDoubleString(CConverter.ToDouble(RowView["Amount"])));
                Item.SubItems.Add(CConverter.ToDoubleString(CConverter.ToDouble(RowView["DepositAmount"])));
                Item.SubItems.Add(CConverter.ToDoubleString(CConverter.ToDouble(RowView["RentedAmount"])));
                Item.SubItems.Add(CConverter.ToString(RowView["UnitName"])).Font = Item.Font;
            }
            else
                Item.SubItems.AddRange(new string[] { "---", "---", "---", "---" });
        }
        public void lvItems_Resize(object sender, EventArgs e)
        {
            if (!CanResizeItems)
            {
                CouldntResizeItems = true;
                return;
            }

            // Five reference widths, one per column in designer order.
            Framework.Windows.CWindowsHelper.ResizeListViewColumns(lvItems, new[] { 187, 67, 102, 100, 70 });
        }

    }
}
