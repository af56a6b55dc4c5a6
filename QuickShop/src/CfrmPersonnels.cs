/*
 * A read-only grid for browsing personnel records. LoadRecords fills a shared table through an
 * adapter, using the current filter, and every toolbar button and the grid's double click go
 * through ToolbarButtonClick. Adding and editing open CfrmPersonnelInfo on the same binding
 * context, adapter and table, so changes made there appear in the grid. Delete is refused when
 * IsRecordUsed finds receipts that refer to the person. The user's rights decide whether New, Edit
 * and Delete are enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using Microsoft.Win32;

using Framework;
using Framework.Drawing;
using Framework.IO;
using Framework.Data;
using Framework.Data.Adox;
using Framework.Cryptography;
using Framework.License;
using Framework.Globalization;
using Framework.Exception;
using Framework.Exception.Windows;
using Framework.Windows;
using Framework.Data.Sql;
using Framework.Windows.DevExpress;
using Framework.Compression;
using Framework.Win32;
using Framework.Serialization;
using Framework.Windows.ImageSlider;

namespace QuickShop
{
	public class CfrmPersonnels : CfrmBaseForm
	{
		#region Components
		private System.Windows.Forms.StatusBar stbStatus;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public  System.Windows.Forms.ToolBar tlbToolbar;
		public  System.Windows.Forms.ToolBarButton btnNew;
		public  System.Windows.Forms.ToolBarButton btnEdit;
		public  System.Windows.Forms.ToolBarButton btnDelete;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.ToolBarButton btnRecordInfo;
		private System.Windows.Forms.ToolBarButton btnSeparator3;
		public  System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;

		private System.ComponentModel.IContainer components;
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;
		private System.Data.DataTable dtCurrencies;

		/// <summary>
		/// Search settings kept across uses of the find dialog for this form.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Personnels);
		/// <summary>
		/// Filter settings whose criteria become the WHERE clause in LoadRecords. The filter dialog
		/// changes them and then calls LoadRecords.
		/// </summary>
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.Personnels);
		#endregion

		#region Constructors
		public CfrmPersonnels()
		{
			InitializeComponent();
			this.OnCreateForm();
		}
		#endregion

		#region Destructors
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
		#endregion

		#region Methods
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(712, 22);
			this.stbStatus.TabIndex = 13;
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
			this.dgDataGrid.Size = new System.Drawing.Size(712, 403);
			this.dgDataGrid.TabIndex = 14;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnNew,
																						  this.btnEdit,
																						  this.btnDelete,
																						  this.btnSeparator1,
																						  this.btnFind,
																						  this.btnFilter,
																						  this.btnSeparator2,
																						  this.btnReports,
																						  this.btnSeparator3,
																						  this.btnRecordInfo,
																						  this.btnSeparator4,
																						  this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(712, 28);
			this.tlbToolbar.TabIndex = 24;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnNew
			// 
			this.btnNew.ImageIndex = 0;
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
			// 
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			// 
			// btnDelete
			// 
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Text = "Sil";
			this.btnDelete.ToolTipText = "Sil";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnFind
			// 
			this.btnFind.ImageIndex = 3;
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			// 
			// btnFilter
			// 
			this.btnFilter.ImageIndex = 8;
			this.btnFilter.Text = "Filtre";
			this.btnFilter.ToolTipText = "Filtre";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// CfrmPersonnels
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmPersonnels";
			this.Text = "Personeller";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Internal Processes
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			// Form
			CCommon.SetObjectText(this, CRegional.Personnels[i++]); // 0: Personnels
		}

		/// <summary>
		/// The form is disposed when the modal dialog closes.
		/// </summary>
		public static void Show(IWin32Window owner)
		{
			using (CfrmPersonnels frmPersonnels = new CfrmPersonnels())
				frmPersonnels.ShowDialog(owner);
		}

		private void OnCreateForm()
		{
			this.SetLanguage();

			// Must run before Table is used, because Table is assigned by FillDataTable through
			// ref.
			this.LoadRecords();

			// New rows start out active.
			Table.Columns["Active"].DefaultValue = true;

			// The currency table is loaded here only to be handed to CfrmPersonnelInfo.
			CCommon.LoadCurrencies(ref this.dtCurrencies, true);

			this.dgDataGrid.DataSource = this.Table;
			CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.Personnels);

			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Personnels, this.BindingContext, Table,
										   new ToolBarButton[] { btnReports, btnSeparator2 });

			// Rights
			btnNew.Enabled = CCommon.UserInfo.UserRights.Personnels_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.Personnels_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.Personnels_Delete;
		}

		/// <summary>
		/// Also used as the filter dialog's callback, so the grid reloads after each filter change.
		/// The status bar and tooltip then describe the active filter and the record count.
		/// </summary>
		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Personnels, 
										 GetQuery(FilterInfo.GetSearchCriteria()));

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		/// <summary>
		/// Edits the row that is current in BindingContext[Table]. Returns true only when the info
		/// dialog closes with OK; the find dialog uses it as a callback.
		/// </summary>
		public bool ShowForm()
		{
			using (CfrmPersonnelInfo frmPersonnelInfo = new CfrmPersonnelInfo(this.BindingContext, DataAdapter, Table, dtCurrencies))
				return frmPersonnelInfo.ShowDialog(this) == DialogResult.OK;
		}
		
		/// <summary>
		/// A CurrencyNo of 0 shows CCommon.TLCode instead of the joined code. The first join is
		/// wrapped in parentheses because Jet SQL requires this when joins are chained.
		/// </summary>
		public static string GetQuery(string Filter)
		{
			return "SELECT Personnels.*"+
				   ", IIF(Personnels.CurrencyNo = 0, '"+CCommon.TLCode+"', Currencies.CurrencyCode) AS CurrencyCode"+
				   ", Name + ' ' + Surname AS PersonnelName"+
				   ", WorkDurationTypes.DurationName AS WorkDurationName"+
				   " FROM (Personnels"+
				   " LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = Personnels.CurrencyNo)"+
				   " LEFT OUTER JOIN _WorkDurationTypes AS WorkDurationTypes ON WorkDurationTypes.DurationType = Personnels.WorkDurationType"+
				   CDataProcesses.GetWhereSQLSentence(Filter)+
				   " ORDER BY PersonnelNo";
		}

		/// <summary>
		/// A lighter query with only a few columns and no joins, for lists that need no currency or
		/// duration names.
		/// </summary>
		public static string GetListQuery(string Filter)
		{
			return "SELECT RowID, PersonnelNo, Name, Surname, Duty, Department, SpecialCode FROM Personnels "+CDataProcesses.GetWhereSQLSentence(Filter)+" ORDER BY PersonnelNo";
		}

		#region Business Methods
		/// <summary>
		/// Counts personnel receipts that carry this PersonnelNo. If any exist, it warns the user
		/// and returns true, which blocks the delete.
		/// </summary>
		public static bool IsRecordUsed(int PersonnelNo)
		{
			// Personnel Receipts
			int PersonnelReceiptCount = CDataSearch.Search(CTableInfos.PersonnelReceipts, CTableInfos.PersonnelReceipts["PersonnelNo"], PersonnelNo);
			if(PersonnelReceiptCount > 0)
			{
				MessageBox.Show(CWindowsHelper.MainForm, CRegional.Personnels_Messages[0][CCommon.LanguageIndex],
								Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return true;
			}
			else
				return false;
		}
		#endregion
		#endregion

		#region Interface Implementations
		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
		{
			if(Button == this.btnNew)
			{
				// The counter value becomes the column default before AddNew, so the new row
				// starts with the next personnel number.
				Table.Columns["PersonnelNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Personnels);
				
				this.BindingContext[Table].AddNew();
				
				this.ShowForm();
			}
			else if(Button == this.btnEdit)
			{
				if(Table.DefaultView.Count > 0)
					this.ShowForm();
			}
			else if(Button == this.btnDelete)
			{
				// The current row's PersonnelNo is read only when at least one row is visible, so
				// an empty grid never reaches the cast.
				if(Table.DefaultView.Count > 0 && !IsRecordUsed((int)((DataRowView)BindingContext[Table].Current)["PersonnelNo"]))
					CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true);
			}
			else if(Button == this.btnFind)
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, 
								  this.btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
			else if(Button == this.btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if(Button == this.btnReports)
				this.cmReports.Show(this.tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			else if(Button == this.btnRecordInfo)
				CfrmRecordInfo.Show(BindingContext, Table);  
			else if(Button == this.btnClose)
				this.Close();
		}
		#endregion
		#endregion

		#region EventHandlings
		/// <summary>
		/// A double click edits only when the user has the edit right, the same check the toolbar
		/// button makes.
		/// </summary>
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if(btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion
	}
}
