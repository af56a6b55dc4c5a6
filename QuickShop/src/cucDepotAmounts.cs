/*
 * Lists, for one barcode, the stock amounts and the minimum and maximum limits in each depot of
 * the shared depot table, one row per depot. FillItems runs a depot amounts query for each depot
 * on the default connection and hands the first result row, or null, to SetItemInfo. SetItemInfo
 * writes the values or placeholders, tags the row with its depot number and selects the first row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Windows;
using Framework.Utils;
using Framework.Data;
using Framework.Data.Sql;

namespace QuickShop
{
    public class CucDepotAmounts : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ListView lvItems;
        public ColumnHeader colAmount;
        public ColumnHeader colDepositAmount;
        private ColumnHeader colRentedAmount;
        public ColumnHeader colDepotName;
        private ColumnHeader colMinimumAmount;
        private ColumnHeader colMaximumAmount;

        /// <summary>
        /// When false, resizing is skipped and CouldntResizeItems records that it was.
        /// </summary>
        public bool CanResizeItems = true;
        public bool CouldntResizeItems;

        public CucDepotAmounts()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region " Component Designer generated code "

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #endregion

        private void InitializeComponent()
        {
            this.lvItems = new System.Windows.Forms.ListView();
            this.colDepotName = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colDepositAmount = new System.Windows.Forms.ColumnHeader();
            this.colRentedAmount = new System.Windows.Forms.ColumnHeader();
            this.colMinimumAmount = new System.Windows.Forms.ColumnHeader();
            this.colMaximumAmount = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvItems
            // 
            this.lvItems.BackColor = System.Drawing.Color.White;
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDepotName,
            this.colAmount,
            this.colDepositAmount,
            this.colRentedAmount,
            this.colMinimumAmount,
            this.colMaximumAmount});
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridLines = true;
            this.lvItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvItems.HideSelection = false;
            this.lvItems.Location = new System.Drawing.Point(0, 0);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(608, 192);
            this.lvItems.TabIndex = 33;
            this.lvItems.TabStop = false;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.Resize += new System.EventHandler(this.lvItems_Resize);
            // 
            // colDepotName
            // 
            this.colDepotName.Text = "Depo / Mağaza Adı";
            this.colDepotName.Width = 160;
            // 
            // colAmount
            // 
            this.colAmount.Text = "Miktarı";
            this.colAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colAmount.Width = 56;
            // 
            // colDepositAmount
            // 
            this.colDepositAmount.Text = "Depozito Miktarı";
            this.colDepositAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDepositAmount.Width = 91;
            // 
            // colRentedAmount
            // 
            this.colRentedAmount.Text = "Kiradaki Miktarı";
            this.colRentedAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colRentedAmount.Width = 87;
            // 
            // colMinimumAmount
            // 
            this.colMinimumAmount.Text = "Minimum Miktarı";
            this.colMinimumAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colMinimumAmount.Width = 93;
            // 
            // colMaximumAmount
            // 
            this.colMaximumAmount.Text = "Maksimum Miktarı";
            this.colMaximumAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colMaximumAmount.Width = 98;
            // 
            // CucDepotAmounts
            // 
            this.Controls.Add(this.lvItems);
            this.Name = "CucDepotAmounts";
            this.Size = new System.Drawing.Size(608, 192);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Returns without touching the list when the depot module is off, so any earlier rows stay
        /// visible.
        /// </summary>
        public void FillItems(string Barcode)
        {
            if (CCommon.SystemSettings.DepotModuleActive == false)
                return;

            lvItems.Items.Clear();

            // Adapter and Table are shared by all iterations and refilled through ref on each
            // query.
            OleDbDataAdapter Adapter = null;
            DataTable Table = null;

            for (int i = 0; i < CCommon.dtDepots.DefaultView.Count; i++)
            {
                DataRow Row = null;

                // The barcode goes through GetSqlValue, while the depot number is appended from
                // the table unchanged.
                string Query = CfrmStockCards.GetDepotAmountsQuery("DepotAmounts.Barcode = " + CSqlCommand.GetSqlValue(Barcode) + " AND DepotAmounts.DepotNo = " + CCommon.dtDepots.DefaultView[i]["DepotNo"]);

                CDataProcesses.FillDataTable(ref Adapter, ref Table, null, Query);

                // Only the first result row is used. An empty result leaves Row null, and the row
                // gets placeholders.
                if (Table.DefaultView.Count > 0)
                    Row = Table.DefaultView[0].Row;

                SetItemInfo(lvItems.Items.Add(""), (int)CCommon.dtDepots.DefaultView[i]["DepotNo"], (string)CCommon.dtDepots.DefaultView[i]["DepotName"], Row);
            }
        }

        /// <summary>
        /// Item.Index is only meaningful once the item is in the list, and FillItems adds it before
        /// calling here.
        /// </summary>
        public void SetItemInfo(ListViewItem Item, int DepotNo, string DepotName, DataRow Row)
        {
            Item.SubItems.Clear();

            Item.Text = DepotName;

            if (Row != null)
            {
                Item.SubItems.Add(CConverter.ToDoubleString(CConverter.ToDouble(Row["Amount"])));
                Item.SubItems.Add(CConverter.ToDoubleString(CConverter.ToDouble(Row["DepositAmount"])));
                Item.SubItems.Add(CConverter.ToDoubleString(CConverter.ToDouble(Row["RentedAmount"])));
                Item.SubItems.Add(CConverter.ToDoubleString(CConverter.ToDouble(Row["MinimumAmount"])));
                Item.SubItems.Add(CConverter.ToDoubleString(CConverter.ToDouble(Row["MaximumAmount"])));
            }
            else
                Item.SubItems.AddRange(new string[] { "---", "---", "---", "---", "---"});

            // Storing the depot number in Tag lets code that reads a selected row tell which depot
            // it belongs to.
            Item.Tag = DepotNo;

            // Focusing and selecting the first row leaves a depot selected after each fill.
            if (Item.Index == 0)
            {
                Item.Focused = true;
                Item.Selected = true;
            }
        }

        #region " lvItems "

        public void lvItems_Resize(object sender, EventArgs e)
        {
            if (CanResizeItems == false)
            {
                CouldntResizeItems = true;
                return;
            }

            // Six reference widths, one per column.
            Framework.Windows.CWindowsHelper.ResizeListViewColumns(lvItems, new[] {187, 67, 102, 100, 100, 100 });
        }

        #endregion


    }
}
