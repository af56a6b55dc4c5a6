	using System;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Framework.Windows.DataGrid;

	namespace QuickShop
	{
		public partial class CfrmQuickStockCardCreate : CfrmBaseForm
		{
			// Form overrides dispose to clean up the component list.
			[DebuggerNonUserCode()]
			protected override void Dispose(bool disposing)
			{
				if (disposing && components is object)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}


			private DataGridEx dgDataGrid;
			private StatusBar stbStatus;
			public ToolBar tlbToolbar;
			public ToolBarButton btnNew;
			public ToolBarButton btnEdit;
			public ToolBarButton btnDelete;
			private ToolBarButton btnSeparator1;
			public ToolBarButton btnClose;

			// Required by the Windows Form Designer
			private System.ComponentModel.Container components;

			// NOTE: The following procedure is required by the Windows Form Designer
			// It can be modified using the Windows Form Designer.  
			// Do not modify it using the code editor.
			[DebuggerStepThrough()]
			private void InitializeComponent()
			{
				tlbToolbar = new ToolBar();
				tlbToolbar.ButtonClick += new ToolBarButtonClickEventHandler(tlbToolbar_ButtonClick);
				btnNew = new ToolBarButton();
				btnEdit = new ToolBarButton();
				btnDelete = new ToolBarButton();
				btnSeparator1 = new ToolBarButton();
				btnClose = new ToolBarButton();
				dgDataGrid = new DataGridEx();
				dgDataGrid.DoubleClick += new EventHandler(dgDataGrid_DoubleClick);
				stbStatus = new StatusBar();
				((System.ComponentModel.ISupportInitialize)dgDataGrid).BeginInit();
				SuspendLayout();
				// 
				// tlbToolbar
				// 
				tlbToolbar.Appearance = ToolBarAppearance.Flat;
				tlbToolbar.Buttons.AddRange(new ToolBarButton[] { btnNew, btnEdit, btnDelete, btnSeparator1, btnClose });
				tlbToolbar.DropDownArrows = true;
				tlbToolbar.Location = new System.Drawing.Point(0, 0);
				tlbToolbar.Name = "tlbToolbar";
				tlbToolbar.ShowToolTips = true;
				tlbToolbar.Size = new System.Drawing.Size(416, 28);
				tlbToolbar.TabIndex = 9;
				tlbToolbar.TextAlign = ToolBarTextAlign.Right;
				tlbToolbar.Wrappable = false;
				// 
				// btnNew
				// 
				btnNew.ImageIndex = 0;
				btnNew.Text = "Yeni";
				btnNew.ToolTipText = "Yeni";
				// 
				// btnEdit
				// 
				btnEdit.ImageIndex = 1;
				btnEdit.Text = "Değiştir";
				btnEdit.ToolTipText = "Değiştir";
				// 
				// btnDelete
				// 
				btnDelete.ImageIndex = 2;
				btnDelete.Text = "Sil";
				btnDelete.ToolTipText = "Sil";
				// 
				// btnSeparator1
				// 
				btnSeparator1.Style = ToolBarButtonStyle.Separator;
				// 
				// btnClose
				// 
				btnClose.ImageIndex = 4;
				btnClose.Text = "Kapat";
				btnClose.ToolTipText = "Kapat";
				// 
				// dgDataGrid
				// 
				dgDataGrid.CaptionVisible = false;
				dgDataGrid.DataMember = "";
				dgDataGrid.Dock = DockStyle.Fill;
				dgDataGrid.FlatMode = true;
				dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
				dgDataGrid.Location = new System.Drawing.Point(0, 28);
				dgDataGrid.Name = "dgDataGrid";
				dgDataGrid.ReadOnly = true;
				dgDataGrid.Size = new System.Drawing.Size(416, 227);
				dgDataGrid.TabIndex = 13;
				// 
				// stbStatus
				// 
				stbStatus.Location = new System.Drawing.Point(0, 255);
				stbStatus.Name = "stbStatus";
				stbStatus.Size = new System.Drawing.Size(416, 22);
				stbStatus.TabIndex = 12;
				// 
				// CfrmQuickStockCardCreate
				// 
				ClientSize = new System.Drawing.Size(416, 277);
				Controls.Add(dgDataGrid);
				Controls.Add(stbStatus);
				Controls.Add(tlbToolbar);
				MinimizeBox = false;
				Name = "CfrmQuickStockCardCreate";
				Text = "Hızlı Ürün Oluşturma";
				((System.ComponentModel.ISupportInitialize)dgDataGrid).EndInit();
				ResumeLayout(false);
			}
		}
	}
