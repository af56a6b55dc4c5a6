/*
 * Receipt-style panel that shows item lines in lvItems above a totals strip holding a total amount
 * label and a total price label. It depends on the owning CfrmQuickScreen: OnLoad, lvItems_Resize
 * and pnlTotals_Resize all read its ProcessType. When that type is Other, the price label is
 * hidden, the two price columns get zero width and the amount label spans the whole strip. Holding
 * Ctrl shows four small black corner panels with sizing cursors, and releasing a key without Ctrl
 * hides them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Data;
using Framework.Utils;
using Framework.Windows;
using System.Data.OleDb;

namespace QuickShop
{
    public class CucQuickScreen : UserControl
    {
        private Splitter splSplitter8;
        private Panel pnlReceipt;
        private Panel pnlTotalsSplitter;
        private Panel pnlTotals;
        public Label lblTotalPrice;
        public Label lblTotalAmount;
        private Panel pnlContainer;
        public ListView lvItems;
        private ColumnHeader colBarcode;
        public ColumnHeader colStockName;
        public ColumnHeader colAmount;
        private ColumnHeader colUnitName;
        private ColumnHeader colNetPrice;
        private ColumnHeader colNetTotalPrice;
        private Panel pnlRightDown;
        private Panel pnlRightUp;
        private Panel pnlLeftUp;
        private Panel pnlLeftDown;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Set only by the form-taking constructor. The parameterless constructor leaves it null,
        /// so the control must be built with the form before it loads or resizes.
        /// </summary>
        CfrmQuickScreen frmQuickScreen;

        public bool CanResizeItems = true;
        public bool CouldntResizeItems;
        /// <summary>
        /// Margin in pixels around the totals labels.
        /// </summary>
        private int GridSize = 8;

        public CucQuickScreen()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public CucQuickScreen(CfrmQuickScreen frmQuickScreen)
            : this()
        {
            this.frmQuickScreen = frmQuickScreen;
        }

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
        
        private void InitializeComponent()
        {
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.splSplitter8 = new System.Windows.Forms.Splitter();
            this.pnlReceipt = new System.Windows.Forms.Panel();
            this.lvItems = new System.Windows.Forms.ListView();
            this.colBarcode = new System.Windows.Forms.ColumnHeader();
            this.colStockName = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colUnitName = new System.Windows.Forms.ColumnHeader();
            this.colNetPrice = new System.Windows.Forms.ColumnHeader();
            this.colNetTotalPrice = new System.Windows.Forms.ColumnHeader();
            this.pnlTotalsSplitter = new System.Windows.Forms.Panel();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.pnlRightDown = new System.Windows.Forms.Panel();
            this.pnlRightUp = new System.Windows.Forms.Panel();
            this.pnlLeftUp = new System.Windows.Forms.Panel();
            this.pnlLeftDown = new System.Windows.Forms.Panel();
            this.pnlContainer.SuspendLayout();
            this.pnlReceipt.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.splSplitter8);
            this.pnlContainer.Controls.Add(this.pnlReceipt);
            this.pnlContainer.Controls.Add(this.pnlTotals);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(560, 320);
            this.pnlContainer.TabIndex = 123;
            // 
            // splSplitter8
            // 
            this.splSplitter8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splSplitter8.Location = new System.Drawing.Point(0, 232);
            this.splSplitter8.MinSize = 2;
            this.splSplitter8.Name = "splSplitter8";
            this.splSplitter8.Size = new System.Drawing.Size(560, 8);
            this.splSplitter8.TabIndex = 126;
            this.splSplitter8.TabStop = false;
            // 
            // pnlReceipt
            // 
            this.pnlReceipt.Controls.Add(this.lvItems);
            this.pnlReceipt.Controls.Add(this.pnlTotalsSplitter);
            this.pnlReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReceipt.Location = new System.Drawing.Point(0, 0);
            this.pnlReceipt.Name = "pnlReceipt";
            this.pnlReceipt.Size = new System.Drawing.Size(560, 240);
            this.pnlReceipt.TabIndex = 121;
            // 
            // lvItems
            // 
            this.lvItems.BackColor = System.Drawing.Color.White;
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colBarcode,
            this.colStockName,
            this.colAmount,
            this.colUnitName,
            this.colNetPrice,
            this.colNetTotalPrice});
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridLines = true;
            this.lvItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvItems.HideSelection = false;
            this.lvItems.Location = new System.Drawing.Point(0, 0);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(560, 232);
            this.lvItems.TabIndex = 32;
            this.lvItems.TabStop = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.Resize += new System.EventHandler(this.lvItems_Resize);
            // 
            // colBarcode
            // 
            this.colBarcode.Text = "Barkodu / Kodu";
            this.colBarcode.Width = 100;
            // 
            // colStockName
            // 
            this.colStockName.Text = "Ürün Adı";
            this.colStockName.Width = 137;
            // 
            // colAmount
            // 
            this.colAmount.Text = "Miktarı";
            this.colAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colAmount.Width = 65;
            // 
            // colUnitName
            // 
            this.colUnitName.Text = "Birimi";
            this.colUnitName.Width = 62;
            // 
            // colNetPrice
            // 
            this.colNetPrice.Text = "Net Fiyatı";
            this.colNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colNetTotalPrice
            // 
            this.colNetTotalPrice.Text = "Net Tutarı";
            this.colNetTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNetTotalPrice.Width = 96;
            // 
            // pnlTotalsSplitter
            // 
            this.pnlTotalsSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotalsSplitter.Location = new System.Drawing.Point(0, 232);
            this.pnlTotalsSplitter.Name = "pnlTotalsSplitter";
            this.pnlTotalsSplitter.Size = new System.Drawing.Size(560, 8);
            this.pnlTotalsSplitter.TabIndex = 31;
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.lblTotalPrice);
            this.pnlTotals.Controls.Add(this.lblTotalAmount);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotals.Location = new System.Drawing.Point(0, 240);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(560, 80);
            this.pnlTotals.TabIndex = 125;
            this.pnlTotals.Resize += new System.EventHandler(this.pnlTotals_Resize);
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalPrice.BackColor = System.Drawing.Color.White;
            this.lblTotalPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTotalPrice.ForeColor = System.Drawing.Color.Black;
            this.lblTotalPrice.Location = new System.Drawing.Point(232, 8);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(320, 64);
            this.lblTotalPrice.TabIndex = 3;
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalAmount.BackColor = System.Drawing.Color.White;
            this.lblTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTotalAmount.Location = new System.Drawing.Point(8, 8);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(216, 64);
            this.lblTotalAmount.TabIndex = 26;
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlRightDown
            // 
            this.pnlRightDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRightDown.BackColor = System.Drawing.Color.Black;
            this.pnlRightDown.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pnlRightDown.Location = new System.Drawing.Point(552, 312);
            this.pnlRightDown.Name = "pnlRightDown";
            this.pnlRightDown.Size = new System.Drawing.Size(8, 8);
            this.pnlRightDown.TabIndex = 124;
            this.pnlRightDown.Visible = false;
            // 
            // pnlRightUp
            // 
            this.pnlRightUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRightUp.BackColor = System.Drawing.Color.Black;
            this.pnlRightUp.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.pnlRightUp.Location = new System.Drawing.Point(552, 0);
            this.pnlRightUp.Name = "pnlRightUp";
            this.pnlRightUp.Size = new System.Drawing.Size(8, 8);
            this.pnlRightUp.TabIndex = 125;
            this.pnlRightUp.Visible = false;
            // 
            // pnlLeftUp
            // 
            this.pnlLeftUp.BackColor = System.Drawing.Color.Black;
            this.pnlLeftUp.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pnlLeftUp.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftUp.Name = "pnlLeftUp";
            this.pnlLeftUp.Size = new System.Drawing.Size(8, 8);
            this.pnlLeftUp.TabIndex = 126;
            this.pnlLeftUp.Visible = false;
            // 
            // pnlLeftDown
            // 
            this.pnlLeftDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlLeftDown.BackColor = System.Drawing.Color.Black;
            this.pnlLeftDown.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.pnlLeftDown.Location = new System.Drawing.Point(0, 312);
            this.pnlLeftDown.Name = "pnlLeftDown";
            this.pnlLeftDown.Size = new System.Drawing.Size(8, 8);
            this.pnlLeftDown.TabIndex = 127;
            this.pnlLeftDown.Visible = false;
            // 
            // CucQuickScreen
            // 
            this.Controls.Add(this.pnlLeftDown);
            this.Controls.Add(this.pnlLeftUp);
            this.Controls.Add(this.pnlRightUp);
            this.Controls.Add(this.pnlRightDown);
            this.Controls.Add(this.pnlContainer);
            this.Name = "CucQuickScreen";
            this.Size = new System.Drawing.Size(560, 320);
            this.pnlContainer.ResumeLayout(false);
            this.pnlReceipt.ResumeLayout(false);
            this.pnlTotals.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Captions come from fixed indexes of the shared receipt column array, not from
        /// consecutive entries.
        /// </summary>
        public void SetLanguage()
        {
            CCommon.SetObjectText(colBarcode, CRegional.QuickScreen_Items_Columns[2]);
            CCommon.SetObjectText(colStockName, CRegional.QuickScreen_Items_Columns[4]);
            CCommon.SetObjectText(colAmount, CRegional.QuickScreen_Items_Columns[13]);
            CCommon.SetObjectText(colUnitName, CRegional.QuickScreen_Items_Columns[14]);
            CCommon.SetObjectText(colNetPrice, CRegional.QuickScreen_Items_Columns[26]);
            CCommon.SetObjectText(colNetTotalPrice, CRegional.QuickScreen_Items_Columns[27]);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            SetLanguage();

            lblTotalPrice.Visible = frmQuickScreen.ProcessType != CReceiptProcessType.Other;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Only a key press with Ctrl held shows the corner panels.
            if (e.Control)
            {
                pnlLeftUp.Visible = true;
                pnlLeftDown.Visible = true;
                pnlRightUp.Visible = true;
                pnlRightDown.Visible = true;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // The panels stay visible while Ctrl is still held, for example when another key is
            // released first.
            if (!e.Control)
            {
                pnlLeftUp.Visible = false;
                pnlLeftDown.Visible = false;
                pnlRightUp.Visible = false;
                pnlRightDown.Visible = false;
            }
        }

        #region " lvItems "

        public void lvItems_Resize(object sender, EventArgs e)
        {
            // Brings the control to the front on every list resize, even when column resizing is
            // suppressed.
            this.BringToFront();

            if (CanResizeItems == false)
            {
                CouldntResizeItems = true;
                return;
            }

            // Reference widths for the six columns. The two price columns get zero when
            // ProcessType is Other.
            CWindowsHelper.ResizeListViewColumns(lvItems, new[] { 100,140,65,65,frmQuickScreen.ProcessType != CReceiptProcessType.Other ? 80 : 0, frmQuickScreen.ProcessType != CReceiptProcessType.Other ? 100 : 0 });
        }

        #endregion

        #region " pnlTotals "

        /// <summary>
        /// At the reference width of 560 the ratio is 1. The amount label is then 216 wide, the
        /// price label starts at 8+216+8 = 232, and its width is 560-(232+8) = 320, which matches
        /// the designer layout. At 840 the ratio is 1.5, so the amount label is 324 wide and the
        /// price label starts at 340 and is 492 wide.
        /// </summary>
        private void pnlTotals_Resize(object sender, EventArgs e)
        {
            int ReferenceWidth = 560;
            int ReferenceNetTotalWidth = 216;
            double ResizingRatio = (double)pnlTotals.Width / ReferenceWidth;

            lblTotalAmount.Left = GridSize;

            // For the Other type only the amount label is sized. It spans the strip minus one
            // margin on each side, so a width of 560 gives 544.
            if (frmQuickScreen.ProcessType != CReceiptProcessType.Other)
            {
                lblTotalAmount.Width = (int)(ResizingRatio * ReferenceNetTotalWidth);
                lblTotalPrice.Left = lblTotalAmount.Right + GridSize;
                lblTotalPrice.Width = pnlTotals.Width - (lblTotalPrice.Left + GridSize);
            }
            else
                lblTotalAmount.Width = pnlTotals.Width - (GridSize * 2);
        }

        #endregion

    }
}
