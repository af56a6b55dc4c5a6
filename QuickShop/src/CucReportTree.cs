/*
 * Builds a TreeView of report folders and report items from the shared folder and item tables in
 * CCommon, and can find a report node again by its id. LoadReports clears the tree and walks both
 * tables' default views, folders first. Each add method first resolves its parent folder node,
 * creating missing ancestors recursively from the folder table, and then skips the row if a node
 * with an equal tag is already present. Folder nodes carry a CReportInfo tag with ItemId 0, and
 * item nodes carry their folder id together with their item id.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Data;

namespace QuickShop
{
	public class CucReportTree : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Public so the owning controller can attach its AfterSelect, DoubleClick and KeyDown
        /// handlers and read SelectedNode.
        /// </summary>
        public System.Windows.Forms.TreeView Reports;
		private System.ComponentModel.Container components = null;

		public CucReportTree()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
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
		/// <summary>
		/// This method is required for Windows.Forms Class Composition Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.Reports = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // Reports
            // 
            this.Reports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Reports.ImageIndex = -1;
            this.Reports.Location = new System.Drawing.Point(0, 0);
            this.Reports.Name = "Reports";
            this.Reports.SelectedImageIndex = -1;
            this.Reports.Size = new System.Drawing.Size(280, 496);
            this.Reports.TabIndex = 0;
            // 
            // CucReportTree
            // 
            this.Controls.Add(this.Reports);
            this.Name = "CucReportTree";
            this.Size = new System.Drawing.Size(280, 496);
            this.ResumeLayout(false);

		}
		#endregion

        #region LoadReports
        /// <summary>
        /// CCommon.LoadReports runs before the tree is cleared, so the two tables read below are
        /// the ones it leaves behind. Folders are added before items, so an item's folder node is
        /// normally found by its tag rather than rebuilt.
        /// </summary>
        public void LoadReports()
        {
            CCommon.LoadReports();

            this.Reports.Nodes.Clear();

            for( int iFolder=0; iFolder < CCommon.dtReportFolders.DefaultView.Count; iFolder++ )
            {
                // Rows whose name in the current report language column is null or empty are
                // skipped. AddReportToTree also refuses unnamed folders as parents, so items in
                // such a folder land at the root.
                if( !CUtils.IsNullOrEmptyString( CCommon.dtReportFolders.DefaultView[iFolder][CCommon.GetReportLanguageColumnName("FolderName")] ) )
                    AddReportFolderToTree( this.Reports.Nodes, (int)CCommon.dtReportFolders.DefaultView[iFolder]["FolderId"], (string)CCommon.dtReportFolders.DefaultView[iFolder][CCommon.GetReportLanguageColumnName("FolderName")], (int)CCommon.dtReportFolders.DefaultView[iFolder]["ParentId"] );
            }

            for( int iItem=0; iItem < CCommon.dtReportItems.DefaultView.Count; iItem++ )
            {
                if( !CUtils.IsNullOrEmptyString( CCommon.dtReportItems.DefaultView[iItem][CCommon.GetReportLanguageColumnName("ItemName")] ) )
                    AddReportToTree( this.Reports.Nodes, (int)CCommon.dtReportItems.DefaultView[iItem]["ItemId"], (string)CCommon.dtReportItems.DefaultView[iItem][CCommon.GetReportLanguageColumnName("ItemName")], (int)CCommon.dtReportItems.DefaultView[iItem]["FolderId"] );
            }
        }

        /// <summary>
        /// Returns the new folder node, or null when a node with this folder's tag already exists.
        /// The root collection passed in is the one given to FindTreeNodeByTag for both the parent
        /// lookup and the duplicate lookup.
        /// </summary>
        private TreeNode AddReportFolderToTree( TreeNodeCollection Nodes, int FolderId, string FolderName, int ParentId )
        {
            TreeNodeCollection pNodes = null;
            CReportInfo info = new CReportInfo( ParentId, 0, false);
            TreeNode parentNode = CCommon.FindTreeNodeByTag( Nodes, info );

            // When the parent is not in the tree yet, its row is found in the folder table and
            // added first, recursing up the chain. For example, a folder row listed before its
            // parent's row still ends up nested under that parent.
            if( parentNode == null )
            {
                int pos = CDataSearch.Search( CCommon.dtReportFolders, "FolderId", ParentId );

                if( pos != -1 && !CUtils.IsNullOrEmptyString( CCommon.dtReportFolders.DefaultView[pos][CCommon.GetReportLanguageColumnName("FolderName")]) )
                    parentNode = AddReportFolderToTree( Nodes, (int)CCommon.dtReportFolders.DefaultView[pos]["FolderId"], (string)CCommon.dtReportFolders.DefaultView[pos][CCommon.GetReportLanguageColumnName("FolderName")], (int)CCommon.dtReportFolders.DefaultView[pos]["ParentId"] );
            }

            // A missing parent row or an unnamed parent leaves parentNode null, so the folder is
            // added at the root.
            if( parentNode == null )
                pNodes = Nodes;
            else
                pNodes = parentNode.Nodes;

            // The duplicate check runs after parent resolution, so a folder that was already
            // created as an ancestor of an earlier row is not added a second time.
            info = new CReportInfo( FolderId, 0, false );
            if( CCommon.FindTreeNodeByTag( Nodes, info ) != null )
                return null;

            TreeNode folderNode = new TreeNode();
            folderNode.Text = FolderName;
            folderNode.Tag = info;
            pNodes.Add( folderNode );

            return folderNode;
        }

        /// <summary>
        /// Uses the same parent resolution as AddReportFolderToTree, keyed on the item's FolderId.
        /// The tag keeps that FolderId together with the ItemId, and the controller reads a
        /// non-zero ItemId as a report rather than a folder.
        /// </summary>
        private TreeNode AddReportToTree( TreeNodeCollection Nodes, int ItemId, string ItemName, int FolderId )
        {
            TreeNodeCollection pNodes = null;
            CReportInfo info = new CReportInfo( FolderId, 0, false);
            TreeNode parentNode = CCommon.FindTreeNodeByTag( Nodes, info );

            if( parentNode == null )
            {
                int pos = CDataSearch.Search( CCommon.dtReportFolders, "FolderId", FolderId );

                if( pos != -1 && !CUtils.IsNullOrEmptyString( CCommon.dtReportFolders.DefaultView[pos][CCommon.GetReportLanguageColumnName("FolderName")]) )
                    parentNode = AddReportFolderToTree( Nodes, (int)CCommon.dtReportFolders.DefaultView[pos]["FolderId"], (string)CCommon.dtReportFolders.DefaultView[pos][CCommon.GetReportLanguageColumnName("FolderName")], (int)CCommon.dtReportFolders.DefaultView[pos]["ParentId"] );
            }

            if( parentNode == null )
                pNodes = Nodes;
            else
                pNodes = parentNode.Nodes;

            info = new CReportInfo( FolderId, ItemId, false );
            // An item already present with the same folder and item ids is skipped, and null is
            // returned.
            if( CCommon.FindTreeNodeByTag( Nodes, info ) != null)
                return null;

            TreeNode itemNode = new TreeNode();
            itemNode.Text = ItemName;
            itemNode.Tag = info;
            pNodes.Add( itemNode );

            return itemNode;
        }

        public bool SelectNode( int ItemId )
        {
            return SelectNode( ItemId, this.Reports.Nodes );
        }

        /// <summary>
        /// Searches depth-first in pre-order: each node is tested before its children, and the
        /// first match is selected and ends the search. Passing 0 matches the first folder node,
        /// because folder tags carry ItemId 0. When nothing matches, it returns false and leaves
        /// the selection unchanged.
        /// </summary>
        public bool SelectNode( int ItemId, TreeNodeCollection Nodes )
        {
            for( int loopNode=0 ; loopNode < Nodes.Count; loopNode++ )
            {
                if( Nodes[loopNode].Tag is CReportInfo && ((CReportInfo)Nodes[loopNode].Tag).ItemId == ItemId )
                {
                    this.Reports.SelectedNode = Nodes[loopNode];
                    return true;
                }
                else 
                    if( SelectNode( ItemId, Nodes[loopNode].Nodes ) )
                    return true;
            }

            return false;
        }

        #endregion
	}
}
