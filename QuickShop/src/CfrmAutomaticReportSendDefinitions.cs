/*
 * Shows automatic report send definitions in a read-only grid and lets the user add, edit, delete,
 * find, filter and report on them. The constructor builds the controls, then OnCreateForm checks
 * user rights, loads the master rows, and sets up the detail and Currents tables. ShowForm hands
 * the master and detail adapters and tables to CfrmAutomaticReportSendDefinitionInfo so it can
 * edit the current row. All toolbar clicks, and grid double-clicks when editing is allowed, go
 * through ToolbarButtonClick. Filter changes re-run LoadRecords, which rebuilds the master query
 * from both filters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.OleDb;
using Framework.Exception;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Globalization;
using Framework.Data;
using Framework.Serialization;

namespace QuickShop
{
	/// <summary>
	/// Otomatik rapor gönderim tanımlarının listesi.
	/// </summary>
	public class CfrmAutomaticReportSendDefinitions : CfrmBaseForm
	{
		#region Private variables

		#region Controls
		private System.Windows.Forms.StatusBar stbStatus;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.ToolBarButton btnRecordInfo;
		private System.Windows.Forms.ToolBarButton btnSeparator3;
		public System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ToolBarButton btnDetailFilter;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		#endregion

		#region FilterInfo
		/// <summary>
		/// FindInfo and FilterInfo target the master table, while DetailFilterInfo targets the
		/// detail table; LoadRecords turns the detail criteria into an EXISTS condition on the
		/// master query.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.AutomaticReportSendDefinitionsMaster);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.AutomaticReportSendDefinitionsMaster);
		private CSearchInfo DetailFilterInfo = new CSearchInfo(CTableInfos.AutomaticReportSendDefinitionsDetail);
		#endregion

		#region PrintInfo
		private System.Windows.Forms.ContextMenu cmReports;
		#endregion

		#region Completion
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The master and detail adapters each have a command builder for writing changes back; the
		/// Currents adapter has none and is only passed on to the info form.
		/// </summary>
		private OleDbDataAdapter daMaster;
		private OleDbCommandBuilder cbMaster;
		private DataTable dtMaster;
		private OleDbDataAdapter daDetail;
		private OleDbCommandBuilder cbDetail;
		private DataTable dtDetail;
		private OleDbDataAdapter daCurrents;
		private DataTable dtCurrents;
		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// CfrmAutomaticReportSendDefinitions'in default kurucusu.
		/// </summary>
		public CfrmAutomaticReportSendDefinitions()
		{
			//
			// Windows Form Designer desteği bu çağrı için gereklidir.
			//
			InitializeComponent();
			OnCreateForm();
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Kullanılan tüm kaynakları temizleyin.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns the tooltip, only on an explicit
			// dispose.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Kod Düzenleyici destegi kullanılarak üretilmiş kod.
		/// </summary>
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
			this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(792, 22);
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
			this.dgDataGrid.Size = new System.Drawing.Size(792, 403);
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
																						   this.btnDetailFilter,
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
			this.tlbToolbar.Size = new System.Drawing.Size(792, 28);
			this.tlbToolbar.TabIndex = 15;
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
			// btnFind
			// 
			this.btnFind.ImageIndex = 3;
			this.btnFind.Name = "btnFind";
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			// 
			// btnFilter
			// 
			this.btnFilter.ImageIndex = 8;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Text = "Filtre";
			this.btnFilter.ToolTipText = "Filtre";
			// 
			// btnDetailFilter
			// 
			this.btnDetailFilter.ImageIndex = 18;
			this.btnDetailFilter.Name = "btnDetailFilter";
			this.btnDetailFilter.Text = "Detay Filtresi";
			this.btnDetailFilter.ToolTipText = "Detay Filtresi";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Name = "btnSeparator2";
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Name = "btnReports";
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Name = "btnSeparator3";
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Name = "btnRecordInfo";
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Name = "btnSeparator4";
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Name = "btnClose";
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// CfrmAutomaticReportSendDefinitions
			// 
			this.ClientSize = new System.Drawing.Size(792, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmAutomaticReportSendDefinitions";
			this.Text = "Otomatik Rapor Gönderim Tanımları";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region SetLanguage
		public override void SetLanguage()
		{
			base.SetLanguage();
		}
		#endregion

		#region Show
		/// <summary>
		/// Opens the list modally and disposes it as soon as the dialog closes.
		/// </summary>
		public static void Show(IWin32Window owner)
		{
			using(CfrmAutomaticReportSendDefinitions frmAutomaticReportSendDefinitions = new CfrmAutomaticReportSendDefinitions())
			{
				frmAutomaticReportSendDefinitions.ShowDialog(owner);
			}
		}
		#endregion

		#region OnCreateForm
		void OnCreateForm()
		{
			#region SetLanguage
			SetLanguage();
			#endregion

			#region Authorized
			btnNew.Enabled = CCommon.UserInfo.UserRights.AutomaticReportSendDefinitions_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.AutomaticReportSendDefinitions_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.AutomaticReportSendDefinitions_Delete;
			#endregion

			#region LoadRecords
			LoadRecords();
			// Fills the detail adapter and table with a RowID = 0 filter. ShowForm later passes
			// daDetail and dtDetail to the info form, so this must run before any New or Edit.
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.AutomaticReportSendDefinitionsDetail, GetDetailQuery("AutomaticReportSendDefinitionsDetail.RowID = 0"));
			CDataProcesses.FillDataTable(ref daCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), true);

			// These defaults apply to rows created by AddNew, so a new definition starts with
			// every weekday, the EMail, Fax and SMS channels, and Active all set to true.
			dtMaster.Columns["Monday"].DefaultValue = true;
			dtMaster.Columns["Tuesday"].DefaultValue = true;
			dtMaster.Columns["Wednesday"].DefaultValue = true;
			dtMaster.Columns["Thursday"].DefaultValue = true;
			dtMaster.Columns["Friday"].DefaultValue = true;
			dtMaster.Columns["Saturday"].DefaultValue = true;
			dtMaster.Columns["Sunday"].DefaultValue = true;
			dtMaster.Columns["EMail"].DefaultValue = true;
			dtMaster.Columns["Fax"].DefaultValue = true;
			dtMaster.Columns["SMS"].DefaultValue = true;
			dtMaster.Columns["Active"].DefaultValue = true;
			#endregion

			#region Create
			dgDataGrid.DataSource = dtMaster;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.AutomaticReportSendDefinitionsMaster);
			#endregion

			#region PreparePartReportsMenu
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.AutomaticReportSendDefinitions, BindingContext, dtMaster, new ToolBarButton[] {btnReports, btnSeparator2});
			#endregion
		}
		#endregion

		#region LoadRecords
		public void LoadRecords()
		{
			#region Detail Filter
			// If the detail filter is empty the criteria stay empty, and only the master filter
			// reaches the query.
			string StrDetailFilterCriteria = DetailFilterInfo.GetSearchCriteria();
			if (!String.IsNullOrEmpty(StrDetailFilterCriteria))
			{
				// A detail filter X becomes EXISTS(detail query whose filter joins the
				// DefinitionNo correlation with X). This keeps each master row that has at least
				// one matching detail row.
				StrDetailFilterCriteria = "EXISTS(" + GetDetailQuery(CDataProcesses.JoinFilters("AutomaticReportSendDefinitionsDetail.DefinitionNo = AutomaticReportSendDefinitionsMaster.DefinitionNo", StrDetailFilterCriteria)) + ")";
			}
			#endregion

			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.AutomaticReportSendDefinitionsMaster, GetMasterQuery(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), StrDetailFilterCriteria)));

			#region Toolbar ToolTip
			// Shows a summary of both active filters, together with dtMaster, in the status bar
			// and its tooltip.
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] { FilterInfo, DetailFilterInfo }, dtMaster));
			#endregion
		}
		#endregion

		#region ShowForm
		public bool ShowForm()
		{
			using(CfrmAutomaticReportSendDefinitionInfo frmAutomaticReportSendDefinitionInfo = new CfrmAutomaticReportSendDefinitionInfo(BindingContext, daMaster, dtMaster, daDetail, dtDetail, daCurrents, dtCurrents))
			{
				// Returns true only when the info form closes with OK.
				return frmAutomaticReportSendDefinitionInfo.ShowDialog(this) == DialogResult.OK; 
			}
		}
		#endregion

		#region GetMasterQuery
		public static string GetMasterQuery(string Filter)
		{
			return "SELECT * FROM AutomaticReportSendDefinitionsMaster " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY DefinitionNo";
		}
		#endregion

		#region GetDetailQuery
		public static string GetDetailQuery(string Filter)
		{
			return "SELECT AutomaticReportSendDefinitionsDetail.*, Currents.CurrentName FROM AutomaticReportSendDefinitionsDetail LEFT OUTER JOIN Currents ON Currents.CurrentNo = AutomaticReportSendDefinitionsDetail.CurrentNo" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY AutomaticReportSendDefinitionsDetail.OrderNo";
		}

		/// <summary>
		/// For example, DefinitionNo 7 gives the filter "DefinitionNo = 7".
		/// </summary>
		public static string GetDetailQuery(int DefinitionNo)
		{
			return GetDetailQuery("DefinitionNo = " + DefinitionNo.ToString());
		}
		#endregion

		#region ToolbarButtonClick
		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
		{
			#region New
			if (Button == btnNew)
			{
				// The new counter number is set as the column default before AddNew, so the row
				// created next gets it as its DefinitionNo.
				dtMaster.Columns["DefinitionNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.AutomaticReportSendDefinitions);
				// AddNew makes the new row current, so the info form opened by ShowForm edits that
				// row; ShowForm's result is ignored here.
				BindingContext[dtMaster].AddNew();
				ShowForm();
			}
			#endregion

			#region Edit
			else if (Button == btnEdit)
			{
				// Edit and Delete need a current row, so nothing happens while the filtered view
				// is empty.
				if (dtMaster.DefaultView.Count > 0)
				{
					ShowForm();
				}
			}
			#endregion

			#region Delete
			else if (Button == btnDelete)
			{
				if (dtMaster.DefaultView.Count > 0)
				{
					// Reloads dtDetail with only the current definition's detail rows before
					// DeleteRecord receives both tables along with the master.
					CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.AutomaticReportSendDefinitionsDetail, GetDetailQuery((int)((DataRowView)BindingContext[dtMaster].Current)["DefinitionNo"]));
					CDataProcesses.DeleteRecord(BindingContext, daMaster, dtMaster, daDetail, dtDetail, true, true);
				}
			}
			#endregion

			#region Find
			else if (Button == btnFind)
			{
                // ShowForm is passed as the callback only when the user may edit; otherwise null
                // is passed.
                CfrmFind.ShowFind(BindingContext, FindInfo, dtMaster, btnEdit.Enabled ? (CallbackWithoutParam)ShowForm : null);
			}
			#endregion

			#region Filter
			else if (Button == btnFilter)
			{
				// LoadRecords is the callback, so applying a filter reloads the master rows and
				// refreshes the status text.
				CfrmFilter.ShowFilter(FilterInfo, LoadRecords);
			}
			#endregion

			#region DetailFilter
			else if (Button == btnDetailFilter)
			{
				CfrmFilter.ShowFilter(DetailFilterInfo, LoadRecords);
			}
			#endregion

			#region Reports
			else if (Button == btnReports)
			{
				// Opens the reports menu just below the Reports button.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			#endregion

			#region RecordInfo
			else if (Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(BindingContext, dtMaster);
			}
			#endregion

			#region Close
			else if (Button == btnClose)
			{
				Close();
			}
			#endregion
		}
		#endregion

		#region Editing
		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			// A double-click opens the editor only when the Edit button is enabled, which follows
			// the user's edit right.
			if (btnEdit.Enabled)
			{
				ToolbarButtonClick(btnEdit);
			}
		}
		#endregion

		#region Event Handlers

		#region tlbToolbar_ButtonClick
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Sends every toolbar click to the same dispatcher that the grid double-click uses.
			ToolbarButtonClick(e.Button);
		}
		#endregion

		#endregion
	}
}
