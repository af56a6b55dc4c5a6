/*
 * Wraps the report tree with a toolbar holding an open button and a close button, and turns tree
 * events into report launches. OnLoad attaches handlers to the inner TreeView. Selecting a node
 * enables Open only for report nodes; Open, a double-click or Enter then pass the selected node's
 * ItemId to CCommon.ShowReporter in preview mode. Closing hides this control and an optional host
 * splitter together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
	public class CucReportTreeController : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.ToolBarButton btnClose;
        private System.Windows.Forms.ToolBar tbReports;
        private System.Windows.Forms.ImageList ilReports;
        private System.Windows.Forms.ToolBarButton btnOpen;
        public CucReportTree ReportTree;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Splitter FSplitter;

		public CucReportTreeController()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CucReportTreeController));
            this.tbReports = new System.Windows.Forms.ToolBar();
            this.btnOpen = new System.Windows.Forms.ToolBarButton();
            this.btnClose = new System.Windows.Forms.ToolBarButton();
            this.ilReports = new System.Windows.Forms.ImageList(this.components);
            this.ReportTree = new CucReportTree();
            this.SuspendLayout();
            // 
            // tbReports
            // 
            this.tbReports.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbReports.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.btnOpen,
                this.btnClose});
            this.tbReports.DropDownArrows = true;
            this.tbReports.ImageList = this.ilReports;
            this.tbReports.Location = new System.Drawing.Point(0, 0);
            this.tbReports.Name = "tbReports";
            this.tbReports.ShowToolTips = true;
            this.tbReports.Size = new System.Drawing.Size(280, 50);
            this.tbReports.TabIndex = 1;
            this.tbReports.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbReports_ButtonClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Enabled = false;
            this.btnOpen.ImageIndex = 0;
            this.btnOpen.Text = "Raporu Aç";
            this.btnOpen.ToolTipText = "Raporu Aç";
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 1;
            this.btnClose.Text = "Kapat";
            this.btnClose.ToolTipText = "Kapat";
            // 
            // ilReports
            // 
            this.ilReports.ImageSize = new System.Drawing.Size(24, 24);
            this.ilReports.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilReports.ImageStream")));
            // 
            // ReportTree
            // 
            this.ReportTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportTree.Location = new System.Drawing.Point(0, 50);
            this.ReportTree.Name = "ReportTree";
            this.ReportTree.Size = new System.Drawing.Size(280, 446);
            this.ReportTree.TabIndex = 0;
            // 
            // CucReportTreeController
            // 
            this.Controls.Add(this.ReportTree);
            this.Controls.Add(this.tbReports);
            this.Name = "CucReportTreeController";
            this.Size = new System.Drawing.Size(280, 496);
            this.ResumeLayout(false);

		}
		#endregion

        #region Splitter
        /// <summary>
        /// This is an optional splitter supplied by the host. When it is set, it is shown and
        /// hidden along with this control.
        /// </summary>
        [DefaultValue( null )]
        public Splitter Splitter
        {
            get { return FSplitter; }
            set { FSplitter = value; }
        }
        #endregion

        #region Visibility
        private void SetVisible( bool Visible )
        {
            if( Splitter != null )
                Splitter.Visible = Visible;

            this.Visible = Visible;
        }

        /// <summary>
        /// Declared with new, not override, so a call made through a Control reference runs the
        /// base Show or Hide and leaves the splitter unchanged.
        /// </summary>
        public new void Show()
        {
            SetVisible( true );
        }

        public new void Hide()
        {
            SetVisible( false );
        }
        #endregion

        #region Load
        /// <summary>
        /// The inner tree already exists after InitializeComponent, so its events can be wired here
        /// once the control loads.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );

            this.ReportTree.Reports.AfterSelect += new TreeViewEventHandler( Reports_AfterSelect );
            this.ReportTree.Reports.DoubleClick += new EventHandler( Reports_DoubleClick );
            this.ReportTree.Reports.KeyDown += new KeyEventHandler( Reports_KeyDown );
        }

        public void LoadReports()
        {
            this.ReportTree.LoadReports();
        }
        #endregion

        #region Events
        /// <summary>
        /// Does nothing when no node is selected. The tag cast relies on nodes built by
        /// LoadReports, all of which carry a CReportInfo.
        /// </summary>
        private void ShowReporter()
        {
            TreeNode node = this.ReportTree.Reports.SelectedNode;
            if( node == null )
                return;
            CCommon.ShowReporter( ((CReportInfo)node.Tag).ItemId, CReporterRunMode.Preview );
        }

        private void tbReports_ButtonClick( object sender, ToolBarButtonClickEventArgs e )
        {
            if( e.Button == btnOpen )
                ShowReporter();
            else if( e.Button == btnClose )
                Hide();
        }

        private void Reports_AfterSelect( object sender, TreeViewEventArgs e )
        {
            // Folder nodes have ItemId 0, so only report nodes enable Open. The double-click and
            // Enter handlers use this same flag as their guard.
            btnOpen.Enabled = ((CReportInfo)e.Node.Tag).ItemId != 0;
        }

        private void Reports_DoubleClick( object sender, EventArgs e )
        {
            if( btnOpen.Enabled )
                ShowReporter();
        }

        private void Reports_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Return && btnOpen.Enabled )
                ShowReporter();
        }
        #endregion
	}
}
