/*
 * Shows a modal, read-only grid listing each entry of CPartInfos.AllParts by part name and a
 * caption in the current language, and opens the assignments view for the selected row. The table
 * is built once at construction and bound to the grid. The selected row is read through the form's
 * BindingContext for that table. Toolbar clicks and grid double-clicks both go through
 * ToolbarButtonClick, which either calls ShowForm or closes the form.
 */
using Framework.Windows.DataGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
    public class CfrmReportAssignmentParts
        :CfrmBaseForm
    {
        #region GUI - Designer

        private StatusBar stbStatus;
        private DataGridEx dgDataGrid;
        public ToolBar tlbToolbar;
        public ToolBarButton btnClose;
        private ToolTip ttToolTip;
        private ToolBarButton btnSeparator;
        public ToolBarButton btnAssignments;
        private IContainer components;
        private DataTable Table;

		public CfrmReportAssignmentParts()
        {
            InitializeComponent();
            // OnCreateForm binds data to dgDataGrid, so it must run after InitializeComponent has
            // created the grid.
            OnCreateForm();
        }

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
            this.components = new System.ComponentModel.Container();
            this.stbStatus = new System.Windows.Forms.StatusBar();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnAssignments = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator = new System.Windows.Forms.ToolBarButton();
            this.btnClose = new System.Windows.Forms.ToolBarButton();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            base.SuspendLayout();
            this.stbStatus.Location = new System.Drawing.Point(0, 287);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(560, 22);
            this.stbStatus.TabIndex = 19;
            this.dgDataGrid.CaptionVisible = false;
            this.dgDataGrid.DataMember = "";
            this.dgDataGrid.Dock = DockStyle.Fill;
            this.dgDataGrid.FlatMode = true;
            this.dgDataGrid.HeaderForeColor = SystemColors.ControlText;
            this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
            this.dgDataGrid.LayoutHandler.Form = this;
            this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.ReadOnly = true;
            this.dgDataGrid.Size = new System.Drawing.Size(560, 259);
            this.dgDataGrid.TabIndex = 21;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnAssignments,
            this.btnSeparator,
            this.btnClose});
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new System.Drawing.Size(560, 28);
            this.tlbToolbar.TabIndex = 24;
            this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbToolbar.Wrappable = false;
            this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
            this.btnAssignments.ImageIndex = 21;
            this.btnAssignments.Text = "Atamalar";
            this.btnAssignments.ToolTipText = "Atamalar";
            this.btnSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.btnClose.ImageIndex = 4;
            this.btnClose.Text = "Kapat";
            this.btnClose.ToolTipText = "Kapat";
            base.ClientSize = new System.Drawing.Size(560, 309);
            base.Controls.Add(this.dgDataGrid);
            base.Controls.Add(this.tlbToolbar);
            base.Controls.Add(this.stbStatus);
            base.MinimizeBox = false;
            base.Name = "CfrmReportAssignmentParts";
            this.Text = "Rapor Atama Bölümleri";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            base.ResumeLayout(false);
        }
		
		#endregion							
	
		public static void Show(IWin32Window owner)
		{
			// The using block disposes the form once the modal dialog returns.
			using (CfrmReportAssignmentParts Form = new CfrmReportAssignmentParts())
			{
				Form.ShowDialog(owner);
			}
		}
		
		private void OnCreateForm()
		{
			Table = new DataTable();
			Table.Columns.Add("PartName", typeof (string));
			Table.Columns.Add("Caption", typeof (string));
			
			// Index runs from 0 to Length - 1, so an empty AllParts leaves the grid with no rows.
			for (int Index = 0; Index <= CPartInfos.AllParts.Length - 1; Index++)
			{
                DataRowView CurrentRow = Table.DefaultView.AddNew();
                CurrentRow["PartName"] = CPartInfos.AllParts[Index].PartName;
				// The caption is taken from each part's Text array at CCommon.LanguageIndex, so
				// that index must be valid for every part.
				CurrentRow["Caption"] = CPartInfos.AllParts[Index].Text[CCommon.LanguageIndex];
				CurrentRow.EndEdit();
			}
			
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.ReportAssignmentParts);
		}
		
		public void ShowForm()
		{		
        	// Reads PartName from the table's current binding position and passes that part's info
        	// to the assignments view.
        	CfrmReportAssignments.Show(CPartInfos.GetPartInfo((string) (this.BindingContext[Table].Current as DataRowView)["PartName"]));
		}
		
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnAssignments)
				ShowForm();
			else if (Button == btnClose)
				Close();
		}
		
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click acts like the assignments button only while that button is enabled.
            if (btnAssignments.Enabled)
                ToolbarButtonClick(btnAssignments);
        }
		
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }

    }
}
