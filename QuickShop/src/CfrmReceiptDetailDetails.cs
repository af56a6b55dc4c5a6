/*
 * Shows the rows of a caller-owned DataTable in a read-only grid, and picks the window caption and
 * column layout from DetailType (serial, lot or top entries). New and edit both open
 * CfrmReceiptDetailDetailInfo, passing it this form's BindingContext, DetailType, ReceiptType and
 * Table, so the dialog works on the same current row the grid shows. Toolbar clicks and grid
 * double-clicks all go through ToolbarButtonClick. Delete removes the current row from the table's
 * default view, and this form itself sends nothing to a database, so the table and its changes
 * stay with the caller.
 */
namespace QuickShop
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using Framework.Utils;
	using Framework.Globalization;
	using Framework.Cryptography;
	using Framework.IO;
	using Framework.Exception;
	using Framework.Data;
	using Framework.Messenger;
	using Framework.Net.Mail;
	using Framework.License;
	using Framework.Windows;
	#region CfrmReceiptDetailDetails
	/// <summary>
	/// Summary description for frmReceiptDetailDetails.
	/// </summary>
	public class CfrmReceiptDetailDetails : CfrmBaseForm
	{
		#region Variables
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		public System.Windows.Forms.ToolBarButton btnClose;
		/// <summary>
		/// Static column layouts, one per DetailType: serial and lot entries show the string column
		/// Value1, and top entries show the double column Value2. Because they are static, they are
		/// built once, on first use of the class, so their headers keep the language index in
		/// effect at that moment.
		/// </summary>
		private static CTableInfo tiSerials = new CTableInfo("Serials", new string[] { "", "", "", "RS" }, new CFieldInfo[] { new CFieldInfo("Value1", new string[] { CRegional.ReceiptDetailDetails_Messages[0][CCommon.LanguageIndex], "", "", "RS" }, typeof(string), 30) });
		private static CTableInfo tiLots = new CTableInfo("Lots", new string[] { "", "", "", "RS" }, new CFieldInfo[] { new CFieldInfo("Value1", new string[] { CRegional.ReceiptDetailDetails_Messages[1][CCommon.LanguageIndex], "", "", "RS" }, typeof(string), 30) });
		private static CTableInfo tiTops = new CTableInfo("Tops", new string[] { "", "", "", "RS" }, new CFieldInfo[] { new CFieldInfo("Value2", new string[] { CRegional.ReceiptDetailDetails_Messages[2][CCommon.LanguageIndex], "", "", "RS" }, typeof(double)) });
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.StatusBar stbStatus;
		private System.ComponentModel.Container components;
		private CReceiptDetailDetailType DetailType;
		private CDetailDetailReceiptType ReceiptType;
		private System.Data.DataTable Table;
		private bool NewRecord;
		#endregion

		#region Constructor And Destructor
		/// <summary>
		/// InitializeComponent must run before OnCreateForm, which uses the grid and buttons, and
		/// the four fields are stored first because OnCreateForm reads all of them.
		/// </summary>
		public CfrmReceiptDetailDetails(CReceiptDetailDetailType DetailType, CDetailDetailReceiptType ReceiptType, System.Data.DataTable Table, bool NewRecord)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.DetailType = DetailType;
			this.ReceiptType = ReceiptType;
			this.Table = Table;
			this.NewRecord = NewRecord;
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnNew,
																						  this.btnEdit,
																						  this.btnDelete,
																						  this.btnSeparator1,
																						  this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(416, 28);
			this.tlbToolbar.TabIndex = 9;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnNew
			// 
			this.btnNew.ImageIndex = 0;
			this.btnNew.Name = "btnNew";
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
			// 
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			// 
			// btnDelete
			// 
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "Sil";
			this.btnDelete.ToolTipText = "Sil";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Name = "btnSeparator1";
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Name = "btnClose";
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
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
			this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(416, 227);
			this.dgDataGrid.TabIndex = 13;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 255);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(416, 22);
			this.stbStatus.TabIndex = 12;
			// 
			// CfrmReceiptDetailDetails
			// 
			this.ClientSize = new System.Drawing.Size(416, 277);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.Name = "CfrmReceiptDetailDetails";
			this.Text = "Seriler / Lotlar / Toplar";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Methods
		public override void SetLanguage()
		{
			base.SetLanguage ();
			int i = 0;
			CCommon.SetObjectText(this, CRegional.ReceiptDetailDetails[i++]);
		}

		/// <summary>
		/// Opens the window modally over the main form and disposes it once the user closes it.
		/// </summary>
		public static void Show(CReceiptDetailDetailType DetailType, CDetailDetailReceiptType ReceiptType, System.Data.DataTable Table, bool NewRecord)
		{
			using(CfrmReceiptDetailDetails Form = new CfrmReceiptDetailDetails(DetailType, ReceiptType, Table, NewRecord))
			{
				Form.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();
			dgDataGrid.DataSource = Table;

			// A DetailType that matches none of the three cases keeps the caption set by
			// SetLanguage and leaves the grid's default columns.
			if( DetailType == CReceiptDetailDetailType.Serial )
			{
				this.Text = CRegional.ReceiptDetailDetails_Messages[3][CCommon.LanguageIndex];
				CGrid.SetColumnProperties(dgDataGrid, tiSerials);
			}
			else if( DetailType == CReceiptDetailDetailType.Lot )
			{
				this.Text = CRegional.ReceiptDetailDetails_Messages[4][CCommon.LanguageIndex];
				CGrid.SetColumnProperties(dgDataGrid, tiLots);
			}
			else if( DetailType == CReceiptDetailDetailType.Top )
			{
				this.Text = CRegional.ReceiptDetailDetails_Messages[5][CCommon.LanguageIndex];
				CGrid.SetColumnProperties(dgDataGrid, tiTops);
			}
			// When NewRecord is set, the entry dialog opens at once, before this window itself is
			// shown.
			if(NewRecord == true) ToolbarButtonClick(btnNew);
		}
		
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			ToolbarButtonClick(btnEdit);
		}

		/// <summary>
		/// Sharing this form's BindingContext lets the dialog bind to the row that is current in
		/// the grid; NewRecord tells it to start a new row instead.
		/// </summary>
		public void ShowForm(bool NewRecord)
		{
			using(CfrmReceiptDetailDetailInfo Form = new CfrmReceiptDetailDetailInfo(this.BindingContext, DetailType, ReceiptType, Table, NewRecord))
			{
				Form.ShowDialog(this);
			}
		}

		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
		{
			if(Button == btnNew)
			{
				ShowForm(true);
			}
			else if(Button == btnEdit)
			{
				// Edit and delete do nothing on an empty view, since there is no current row to
				// act on.
				if( Table.DefaultView.Count == 0 ) return;
				ShowForm(false);
			}
			else if(Button == btnDelete)
			{
				if( Table.DefaultView.Count == 0 ) return;
				// The binding position indexes the DefaultView the grid displays, so under any
				// sort the deleted row is the highlighted one; answering No leaves the table
				// untouched.
				if(MessageBox.Show(this,CRegional.ReceiptDetailDetails_Messages[6][CCommon.LanguageIndex],Application.ProductName,MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes) Table.DefaultView.Delete(this.BindingContext[Table].Position);
			}
			else if(Button == btnClose)
			{
				this.Close();
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion
	}
	#endregion
}
