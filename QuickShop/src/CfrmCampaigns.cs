/*
 * Lists, filters and edits one kind of campaign, buy or sell, as master rows with barcode detail
 * rows, held in OleDb adapters and DataTables. The constructor stores the campaign type, and
 * OnCreateForm then sets the buttons from user rights, loads master rows through LoadRecords,
 * prepares the detail and currents tables and sets default values for new rows. Toolbar clicks and
 * grid double-clicks all go through ToolbarButtonClick, which passes the shared adapters and
 * tables to the editor dialog, or opens find and filter dialogs that call LoadRecords again. The
 * static GetSuitableCampaign looks up the campaign that applies to one barcode right now.
 * CCampaignInfo and its comparer keep found campaigns with a price and order them by price.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections;
using Framework.Utils;
using Framework.Data;
using Framework.Data.Sql;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmCampaigns : CfrmBaseForm
	{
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
		private System.Windows.Forms.ContextMenu cmReports;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Search state lives as long as the form, so criteria set in the filter dialogs are kept
		/// between LoadRecords calls. DetailFilterInfo works on detail columns and is turned into
		/// an EXISTS subquery on the master query.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.CampaignsMaster);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.CampaignsMaster);
		private CSearchInfo DetailFilterInfo = new CSearchInfo(CTableInfos.CampaignsDetail);
		
		/// <summary>
		/// CDataProcesses.FillDataTable fills these by ref. The same adapter and table pairs are
		/// then handed to CfrmCampaignInfo, so edits made there land in the tables this grid shows.
		/// </summary>
		private OleDbDataAdapter daMaster;
		private OleDbCommandBuilder cbMaster;
		private DataTable dtMaster;
		private OleDbDataAdapter daDetail;
		private OleDbCommandBuilder cbDetail;
		private DataTable dtDetail;
		private OleDbDataAdapter daCurrents;
		private DataTable dtCurrents;

		private CCampaignType CampaignType;
		private CPartInfo PartInfo;

		public CfrmCampaigns(CCampaignType CampaignType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// The campaign type is part of the form name, so buy and sell forms get different
			// names.
			this.Name = "Cfrm" + CampaignType.ToString() + "Campaigns";
			this.CampaignType = CampaignType;

			// Must run after CampaignType is set, since rights, filters and column defaults all
			// depend on it.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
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
			// btnDetailFilter
			// 
			this.btnDetailFilter.ImageIndex = 18;
			this.btnDetailFilter.Text = "Detay Filtresi";
			this.btnDetailFilter.ToolTipText = "Detay Filtresi";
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
			// CfrmCampaigns
			// 
			this.ClientSize = new System.Drawing.Size(792, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmCampaigns";
			this.Text = "{0} Kampanyaları";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage ();

			int WordIndex = 0;

			// OnCreateForm later formats this text with the campaign type name, so the text needs
			// a {0} placeholder to show that name.
			CCommon.SetObjectText(this, CRegional.Campaigns[WordIndex++]);
		}

		public static void Show(IWin32Window owner, CCampaignType CampaignType)
		{
			// The using block disposes the form once the modal dialog returns.
			using (CfrmCampaigns fCampaigns = new CfrmCampaigns(CampaignType))
				fCampaigns.ShowDialog(owner);
		}

		private void OnCreateForm()
		{
			SetLanguage();
			
			this.Text = string.Format(this.Text, CDefinitions.CampaignTypes[(int) CampaignType]);
			if (CampaignType == CCampaignType.Sell)
			{
				PartInfo = CPartInfos.SellCampaigns;
				btnNew.Enabled = CCommon.UserInfo.UserRights.SellCampaigns_New;
				btnEdit.Enabled = CCommon.UserInfo.UserRights.SellCampaigns_Edit;
				btnDelete.Enabled = CCommon.UserInfo.UserRights.SellCampaigns_Delete;
			}
			else
			{
				PartInfo = CPartInfos.BuyCampaigns;
				btnNew.Enabled = CCommon.UserInfo.UserRights.BuyCampaigns_New;
				btnEdit.Enabled = CCommon.UserInfo.UserRights.BuyCampaigns_Edit;
				btnDelete.Enabled = CCommon.UserInfo.UserRights.BuyCampaigns_Delete;
			}
			LoadRecords();

			// The RowID = 0 filter loads the detail table's adapter, command builder and schema
			// before any campaign is opened, so the editor dialog and the defaults below have a
			// table to work on.
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.CampaignsDetail, GetDetailQuery("CampaignsDetail.RowID = 0"));
			// The empty filter loads all currents for the editor dialog.
			CDataProcesses.FillDataTable(ref daCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), true);

			// dtMaster exists only after LoadRecords, so the defaults must be set here. New rows
			// get this form's type, every weekday and payment type switched on, Amount 3,
			// FreeAmount 1 and Active.
			dtMaster.Columns["CampaignType"].DefaultValue = (byte) CampaignType;
			
			dtMaster.Columns["Monday"].DefaultValue = true;
			dtMaster.Columns["Tuesday"].DefaultValue = true;
			dtMaster.Columns["Wednesday"].DefaultValue = true;
			dtMaster.Columns["Thursday"].DefaultValue = true;
			dtMaster.Columns["Friday"].DefaultValue = true;
			dtMaster.Columns["Saturday"].DefaultValue = true;
			dtMaster.Columns["Sunday"].DefaultValue = true;

			dtMaster.Columns["Cash"].DefaultValue = true;
			dtMaster.Columns["CreditCard"].DefaultValue = true;
			dtMaster.Columns["Ticket"].DefaultValue = true;
			dtMaster.Columns["OnCredit"].DefaultValue = true;

			dtMaster.Columns["Amount"].DefaultValue = 3;
			dtMaster.Columns["FreeAmount"].DefaultValue = 1;

			dtMaster.Columns["Active"].DefaultValue = true;

			dtDetail.Columns["CampaignType"].DefaultValue = (byte) CampaignType;

			dgDataGrid.DataSource = dtMaster;

			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.CampaignsMaster);
			// btnReports and btnSeparator2 are passed so the reports menu setup can act on those
			// buttons.
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, PartInfo, this.BindingContext, dtMaster, new ToolBarButton[]{btnReports, btnSeparator2});
		}

		public void LoadRecords()
		{
			// A non-empty detail criterion becomes a correlated subquery. For example "Barcode =
			// 'X'" turns into EXISTS(SELECT ... FROM CampaignsDetail ... WHERE
			// CampaignsDetail.CampaignType = t AND CampaignsDetail.CampaignNo =
			// CampaignsMaster.CampaignNo joined with Barcode = 'X'). A master row is kept only if
			// at least one of its detail rows matches.
			string DetailQuery = DetailFilterInfo.GetSearchCriteria();
			if (!string.IsNullOrEmpty(DetailQuery))
				DetailQuery = "EXISTS(" + GetDetailQuery(CDataProcesses.JoinFilters("CampaignsDetail.CampaignType = " + ((int) CampaignType).ToString() +
					" AND CampaignsDetail.CampaignNo = CampaignsMaster.CampaignNo", DetailQuery)) + ")";

			// The type condition is joined with the master filter and then with the EXISTS clause,
			// so the grid never shows campaigns of the other type.
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.CampaignsMaster, 
				GetMasterQuery(CDataProcesses.JoinFilters(CDataProcesses.JoinFilters("CampaignsMaster.CampaignType = " + ((byte) CampaignType).ToString(),
					FilterInfo.GetSearchCriteria()), DetailQuery)));
			
			// Describes the active master and detail filters in the status bar and tooltip.
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[]{FilterInfo, DetailFilterInfo}, dtMaster));
		}

		public bool ShowForm()
		{
			// The editor works on dtMaster's current row through this form's BindingContext. The
			// method returns true only when the dialog closes with OK.
			using (CfrmCampaignInfo fCampaignInfo = new CfrmCampaignInfo(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daCurrents, dtCurrents, CampaignType))
				return fCampaignInfo.ShowDialog(this) == DialogResult.OK;
		}

		public static string GetMasterQuery(string Filter)
		{
			// The LEFT OUTER JOIN keeps campaigns that have no matching current; their CurrentName
			// is then null.
			return "SELECT CampaignsMaster.*, Currents.CurrentName FROM CampaignsMaster LEFT OUTER JOIN Currents ON Currents.CurrentNo = CampaignsMaster.CurrentNo" +
				CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY CampaignsMaster.CampaignNo";
		}
		
		public static string GetDetailQuery(string Filter)
		{
			// The LEFT OUTER JOIN keeps detail rows whose barcode has no stock card. Rows come
			// back sorted by OrderNo.
			return "SELECT CampaignsDetail.*, StockCards.StockName, StockCards.SpecialCode FROM CampaignsDetail LEFT OUTER JOIN StockCards ON StockCards.Barcode = CampaignsDetail.Barcode"
				+ CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY CampaignsDetail.OrderNo";
		}

		public static string GetDetailQuery(CCampaignType CampaignType, int CampaignNo)
		{
			// Builds a filter on one campaign's detail rows, for example its type and CampaignNo
			// 12.
			return GetDetailQuery("CampaignType = " + ((int) CampaignType).ToString() + " AND CampaignNo = " + CampaignNo.ToString());
		}

		public static void GetCampaignFromReader(System.Data.OleDb.OleDbDataReader Reader, ref int CampaignNo, ref double Amount, ref double FreeAmount)
		{
			CampaignNo = CConverter.ToInt(Reader["CampaignNo"]);
			Amount = CConverter.ToDouble(Reader["Amount"]);
			FreeAmount = CConverter.ToDouble(Reader["FreeAmount"]);
		}

		/// <summary>
		/// Returns true and fills the ref values from the first matching row. The campaign must be
		/// active, allowed on today's weekday and for this payment type, and within its date range
		/// when UseDateTimeRange is set. It is first searched for CurrentNo and then for CurrentNo
		/// 0. When nothing matches it returns false and leaves the ref values unchanged.
		/// </summary>
		public static bool GetSuitableCampaign(CCampaignType CampaignType, CPaymentType PaymentType, string Barcode, int CurrentNo, ref int CampaignNo, ref double Amount, ref double FreeAmount)
		{
			System.Data.OleDb.OleDbCommand fCommand = CCommon.Connection.CreateCommand();
			System.Data.OleDb.OleDbDataReader fReader = null;

			try
			{
				// DayFields follows DayOfWeek order, where Sunday is 0, so Wednesday (3) picks
				// "Wednesday". PaymentTypeFields is indexed by (int) PaymentType, so a value
				// outside 0 to 3 throws IndexOutOfRangeException.
				string[] DayFields = new string[]{"Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday"};
				string[] PaymentTypeFields = new string[]{"Cash", "CreditCard", "Ticket", "OnCredit"};
				
				// {0} and {1} become column names, so the WHERE tests the day and payment flags of
				// the chosen columns. There is no ORDER BY, so when several campaigns match, the
				// row returned is the one the database yields first.
				const string CommandText = "SELECT CampaignsMaster.CampaignNo, Amount, FreeAmount FROM CampaignsDetail" +
					" LEFT OUTER JOIN CampaignsMaster ON CampaignsMaster.CampaignType = CampaignsDetail.CampaignType AND CampaignsMaster.CampaignNo = CampaignsDetail.CampaignNo" +
					" WHERE CampaignsMaster.Active <> 0 AND {0} <> 0 AND {1} <> 0 AND (NOT UseDateTimeRange OR (UseDateTimeRange AND {2} BETWEEN CampaignsMaster.StartDateTime AND CampaignsMaster.EndDateTime))" +
					" AND CampaignsMaster.CurrentNo = {3} AND CampaignsDetail.CampaignType = {4} AND CampaignsDetail.Barcode = {5}";
				
				fCommand.CommandText = string.Format(CommandText, DayFields[(int) DateTime.Today.DayOfWeek], PaymentTypeFields[(int) PaymentType],
					CDataProcesses.GetSqlValue(DateTime.Now, typeof(DateTime)), CurrentNo, (byte) CampaignType, CSqlCommand.GetStringSqlValue(Barcode));
				// SingleRow is enough because only the first match is used.
				fReader = fCommand.ExecuteReader(CommandBehavior.SingleRow);
				
				if (fReader.Read())
				{
					GetCampaignFromReader(fReader, ref CampaignNo, ref Amount, ref FreeAmount);
					return true;
				}
				else
				{
					// The first reader is closed before the same command runs a second query.
					fReader.Close();
					// With CurrentNo already 0, the retry would repeat the same query, so it is
					// skipped.
					if (CurrentNo != 0)
					{
						fCommand.CommandText = string.Format(CommandText, DayFields[(int) DateTime.Today.DayOfWeek], PaymentTypeFields[(int) PaymentType],
							CDataProcesses.GetSqlValue(DateTime.Now, typeof(DateTime)), 0, (byte) CampaignType, CSqlCommand.GetStringSqlValue(Barcode));
						fReader = fCommand.ExecuteReader(CommandBehavior.SingleRow);

						if (fReader.Read())
						{
							GetCampaignFromReader(fReader, ref CampaignNo, ref Amount, ref FreeAmount);
							return true;
						}
						else
							return false;
					}
					else
						return false;
				}
			}
			finally
			{
				// Runs on every return path. It closes a reader left open after a successful Read
				// and disposes the command.
				if (fReader != null)
					if (!fReader.IsClosed)
						fReader.Close();

				fCommand.Dispose();
			}
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// The counter number is set as the default before AddNew, so the new row is
				// created with it.
				dtMaster.Columns["CampaignNo"].DefaultValue = CCommon.GetNewCounterNumber((CampaignType == CCampaignType.Sell) ? CCounterNumberType.SellCampaigns : CCounterNumberType.BuyCampaigns);
				this.BindingContext[dtMaster].AddNew();

				ShowForm();
			}
			else if (Button == btnEdit)
			{
				// Edit and delete act on the current row only when the filtered view has rows.
				if (dtMaster.DefaultView.Count > 0)
					ShowForm();
			}
			else if (Button == btnDelete)
			{
				if (dtMaster.DefaultView.Count > 0)
				{
					// Reloads the detail table with just the current campaign's rows, so that
					// DeleteRecord gets the master row together with its details.
					CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.CampaignsDetail, GetDetailQuery(
						CampaignType, (int)((DataRowView)BindingContext[dtMaster].Current)["CampaignNo"]));
					CDataProcesses.DeleteRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, true, true);
				}
			}
			else if (Button == btnFind)
				CfrmFind.ShowFind(this.BindingContext, FindInfo, dtMaster, (btnEdit.Enabled) ? new CallbackWithoutParam(ShowForm) : null);
			else if (Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnDetailFilter)
				CfrmFilter.ShowFilter(DetailFilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnReports)
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			else if (Button == btnRecordInfo)
				CfrmRecordInfo.Show(this.BindingContext, dtMaster);
			else if (Button == btnClose)
				this.Close();
		}

		/// <summary>
		/// A double-click edits the row only when the user may edit.
		/// </summary>
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
	}

	/// <summary>
	/// Holds a campaign found for an item, with its Price, so several can be compared.
	/// </summary>
	public class CCampaignInfo
	{
		public int CampaignNo;
		public double Amount;
		public double FreeAmount;
		public decimal Price;
	}

	public class CCampaignInfoComparer : IComparer
	{
		int IComparer.Compare(object x, object y)
		{
			// decimal.Compare is negative when x is cheaper, so sorting puts the lowest Price
			// first. Items that are not CCampaignInfo throw InvalidCastException.
			return decimal.Compare(((CCampaignInfo)x).Price, ((CCampaignInfo)y).Price);
		}
	}
}
