/*
 * Edits one stock receipt as a master row plus its detail lines in a dialog. The constructor takes
 * the caller's adapters, tables and BindingContext. OnCreateForm then takes the current master
 * row, loads the detail and detail-detail rows for its receipt number, snapshots them and binds
 * the header controls and grid. The toolbar opens CfrmStockReceiptDetailInfo to add or change
 * lines and passes CalculateTotals as the callback that refreshes the total. Ok needs at least one
 * visible detail line. OnClosed then saves through CDataProcesses.UpdateRecord when the result is
 * OK, and cancels the current master edit otherwise.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using QuickShop;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmStockReceiptInfo.
	/// </summary>
	public class CfrmStockReceiptInfo : CfrmBaseForm
	{
		#region Data Declarations for Form
		#region Data Declarations for Form (Controls)
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Panel pnlInfo;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
		public System.Windows.Forms.TextBox txtReceiptNo;
		private System.Windows.Forms.Label lblReceiptNo;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public System.Windows.Forms.TextBox txtTotalAmount;
		private System.Windows.Forms.Label lblTotalAmount;
		private System.Windows.Forms.ComboBox cmbReceiptType;
		private System.Windows.Forms.Label lblReceiptType;
		private System.Windows.Forms.Panel pnlSplitter;
		public System.Windows.Forms.TextBox txtDocumentNo;
		private System.Windows.Forms.Label lblDocumentNo;
		private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
		private System.Windows.Forms.ToolBarButton btnSeparator;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.Panel pnlTotals;
		private System.Windows.Forms.ComboBox cmbDepotNo;
		private System.Windows.Forms.Label lblDepotNo;
		#endregion

		// Standart Fields
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.StockReceiptsDetail);

		// Data Processing Fields
		private System.ComponentModel.Container components = null;
		private OleDbDataAdapter daMaster;
		private DataTable dtMaster;
		private OleDbDataAdapter daDetail;
		private DataTable dtDetail;
		private OleDbDataAdapter daDetailDetail;
		private DataTable dtDetailDetail;
		/// <summary>
		/// The master row being edited. CalculateTotals and SetDisplayFieldValues write into it,
		/// and OnClosed passes it to the save callback.
		/// </summary>
		private DataRow Row;

		// Save-Cancel Processing Fields
		private object[] Master_Copied;
		/// <summary>
		/// Snapshots of the detail tables taken right after loading. OnClosed passes them to
		/// OnSaveRecord together with the current tables.
		/// </summary>
		private DataTable dtDetail_Copied;
		private DataTable dtDetailDetail_Copied;
		#endregion

		#region SET Properties for Form
		/// <summary>
		/// Title template holding a {0} placeholder, captured after SetLanguage. The receipt-type
		/// handler formats from it each time, because formatting the already formatted Text would
		/// find no placeholder.
		/// </summary>
		private string OriginalText;
		#endregion

		#region Constructor and Destructor
		public CfrmStockReceiptInfo(
			BindingContext BindingContext,
			OleDbDataAdapter daMaster, DataTable dtMaster,
			OleDbDataAdapter daDetail, DataTable dtDetail,
			OleDbDataAdapter daDetailDetail, DataTable dtDetailDetail)
		{
			InitializeComponent();

			// Must be assigned before OnCreateForm so that Current on dtMaster refers to the row
			// the caller positioned or added.
			this.BindingContext = BindingContext;
			this.daMaster = daMaster;
			this.dtMaster = dtMaster;
			this.daDetail = daDetail;
			this.dtDetail = dtDetail;
			this.daDetailDetail = daDetailDetail;
			this.dtDetailDetail = dtDetailDetail;

			OnCreateForm();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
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
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtTotalAmount = new System.Windows.Forms.TextBox();
			this.lblTotalAmount = new System.Windows.Forms.Label();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.cmbDepotNo = new System.Windows.Forms.ComboBox();
			this.lblDepotNo = new System.Windows.Forms.Label();
			this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
			this.txtDocumentNo = new System.Windows.Forms.TextBox();
			this.cmbReceiptType = new System.Windows.Forms.ComboBox();
			this.lblReceiptType = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.lblDocumentNo = new System.Windows.Forms.Label();
			this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
			this.txtReceiptNo = new System.Windows.Forms.TextBox();
			this.lblReceiptNo = new System.Windows.Forms.Label();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.pnlTotals = new System.Windows.Forms.Panel();
			this.pnlButtons.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.pnlTotals.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 

			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 413);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(744, 40);
			this.pnlButtons.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(664, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(584, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTotalAmount.Location = new System.Drawing.Point(584, 8);
			this.txtTotalAmount.Name = "txtTotalAmount";
			this.txtTotalAmount.ReadOnly = true;
			this.txtTotalAmount.Size = new System.Drawing.Size(152, 20);
			this.txtTotalAmount.TabIndex = 2;
			this.txtTotalAmount.TabStop = false;
			this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTotalAmount
			// 
			this.lblTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTotalAmount.Location = new System.Drawing.Point(488, 8);
			this.lblTotalAmount.Name = "lblTotalAmount";
			this.lblTotalAmount.Size = new System.Drawing.Size(88, 16);
			this.lblTotalAmount.TabIndex = 43;
			this.lblTotalAmount.Text = "Toplam Miktar";
			this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.cmbDepotNo);
			this.pnlInfo.Controls.Add(this.lblDepotNo);
			this.pnlInfo.Controls.Add(this.dtpDocumentDateTime);
			this.pnlInfo.Controls.Add(this.txtDocumentNo);
			this.pnlInfo.Controls.Add(this.cmbReceiptType);
			this.pnlInfo.Controls.Add(this.lblReceiptType);
			this.pnlInfo.Controls.Add(this.txtMessage);
			this.pnlInfo.Controls.Add(this.lblMessage);
			this.pnlInfo.Controls.Add(this.lblDocumentNo);
			this.pnlInfo.Controls.Add(this.dtpReceiptDateTime);
			this.pnlInfo.Controls.Add(this.txtReceiptNo);
			this.pnlInfo.Controls.Add(this.lblReceiptNo);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(744, 104);
			this.pnlInfo.TabIndex = 0;
			// 
			// cmbDepotNo
			// 
			this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDepotNo.Location = new System.Drawing.Point(504, 40);
			this.cmbDepotNo.Name = "cmbDepotNo";
			this.cmbDepotNo.Size = new System.Drawing.Size(232, 21);
			this.cmbDepotNo.TabIndex = 5;
			// 
			// lblDepotNo
			// 
			this.lblDepotNo.Location = new System.Drawing.Point(368, 40);
			this.lblDepotNo.Name = "lblDepotNo";
			this.lblDepotNo.Size = new System.Drawing.Size(128, 16);
			this.lblDepotNo.TabIndex = 40;
			this.lblDepotNo.Text = "Depo / Mağaza Adı";
			// 
			// dtpDocumentDateTime
			// 
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(608, 8);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(128, 20);
			this.dtpDocumentDateTime.TabIndex = 4;
			// 
			// txtDocumentNo
			// 
			this.txtDocumentNo.Location = new System.Drawing.Point(504, 8);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new System.Drawing.Size(96, 20);
			this.txtDocumentNo.TabIndex = 3;
			this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmbReceiptType
			// 
			this.cmbReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbReceiptType.Location = new System.Drawing.Point(128, 40);
			this.cmbReceiptType.Name = "cmbReceiptType";
			this.cmbReceiptType.Size = new System.Drawing.Size(232, 21);
			this.cmbReceiptType.TabIndex = 2;
			this.cmbReceiptType.SelectedIndexChanged += new System.EventHandler(this.cmbReceiptType_SelectedIndexChanged);
			// 
			// lblReceiptType
			// 
			this.lblReceiptType.Location = new System.Drawing.Point(8, 40);
			this.lblReceiptType.Name = "lblReceiptType";
			this.lblReceiptType.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptType.TabIndex = 38;
			this.lblReceiptType.Text = "Fiş Tipi";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(128, 72);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(608, 20);
			this.txtMessage.TabIndex = 6;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 72);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(112, 16);
			this.lblMessage.TabIndex = 35;
			this.lblMessage.Text = "Açıklama";
			// 
			// lblDocumentNo
			// 
			this.lblDocumentNo.Location = new System.Drawing.Point(368, 8);
			this.lblDocumentNo.Name = "lblDocumentNo";
			this.lblDocumentNo.Size = new System.Drawing.Size(128, 16);
			this.lblDocumentNo.TabIndex = 31;
			this.lblDocumentNo.Text = "Evrak No / Tarihi / Saati";
			// 
			// dtpReceiptDateTime
			// 
			this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpReceiptDateTime.Location = new System.Drawing.Point(232, 8);
			this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
			this.dtpReceiptDateTime.Size = new System.Drawing.Size(128, 20);
			this.dtpReceiptDateTime.TabIndex = 1;
			// 
			// txtReceiptNo
			// 
			this.txtReceiptNo.Location = new System.Drawing.Point(128, 8);
			this.txtReceiptNo.Name = "txtReceiptNo";
			this.txtReceiptNo.ReadOnly = true;
			this.txtReceiptNo.Size = new System.Drawing.Size(96, 20);
			this.txtReceiptNo.TabIndex = 0;
			this.txtReceiptNo.TabStop = false;
			this.txtReceiptNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReceiptNo
			// 
			this.lblReceiptNo.Location = new System.Drawing.Point(8, 8);
			this.lblReceiptNo.Name = "lblReceiptNo";
			this.lblReceiptNo.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptNo.TabIndex = 29;
			this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						   this.btnNew,
																						   this.btnEdit,
																						   this.btnDelete,
																						   this.btnSeparator,
																						   this.btnFind});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 104);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(744, 28);
			this.tlbToolbar.TabIndex = 6;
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
			// btnSeparator
			// 
			this.btnSeparator.Name = "btnSeparator";
			this.btnSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnFind
			// 
			this.btnFind.ImageIndex = 3;
			this.btnFind.Name = "btnFind";
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			// 
			// dgDataGrid
			// 
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgDataGrid - Layout Handler
			// 
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 132);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(744, 237);
			this.dgDataGrid.TabIndex = 1;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 409);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(744, 4);
			this.pnlSplitter.TabIndex = 3;
			// 
			// pnlTotals
			// 
			this.pnlTotals.Controls.Add(this.txtTotalAmount);
			this.pnlTotals.Controls.Add(this.lblTotalAmount);
			this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlTotals.Location = new System.Drawing.Point(0, 369);
			this.pnlTotals.Name = "pnlTotals";
			this.pnlTotals.Size = new System.Drawing.Size(744, 40);
			this.pnlTotals.TabIndex = 2;
			// 
			// CfrmStockReceiptInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(744, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlTotals);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(752, 300);
			this.Name = "CfrmStockReceiptInfo";
			this.Text = "{0} Fişi Bilgisi";
			this.pnlButtons.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.pnlTotals.ResumeLayout(false);
			this.pnlTotals.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Form Events

		#region SetLanguage
		public override void SetLanguage()
		{
			base.SetLanguage ();

			// StartId is post-incremented, so the entries are read in order: index 0 is the form
			// title and 1 to 6 are the labels. Reordering these calls changes which text each
			// control gets.
			int StartId = 0;
			CCommon.SetObjectText(this, CRegional.StockReceiptInfo[StartId++]);

			CCommon.SetObjectText(lblReceiptNo, CRegional.StockReceiptInfo[StartId++]);
			CCommon.SetObjectText(lblReceiptType, CRegional.StockReceiptInfo[StartId++]);
			CCommon.SetObjectText(lblMessage, CRegional.StockReceiptInfo[StartId++]);
			CCommon.SetObjectText(lblDocumentNo, CRegional.StockReceiptInfo[StartId++]);
			CCommon.SetObjectText(lblDepotNo, CRegional.StockReceiptInfo[StartId++]);
			CCommon.SetObjectText(lblTotalAmount, CRegional.StockReceiptInfo[StartId++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
		#endregion

		#region OnCreateForm
		private void OnCreateForm() 
		{
			SetLanguage();
			// Taken after SetLanguage so the template holds the localized title.
			OriginalText = this.Text;

			#region Get Master Data
			Row = (this.BindingContext[dtMaster].Current as DataRowView).Row;

			int ReceiptNo;
			// A Detached row is new and not yet in dtMaster, so its number comes from the column
			// default and Master_Copied stays null. An existing row keeps its values from before
			// the edit in Master_Copied.
			if (Row.RowState == DataRowState.Detached)
			{
				ReceiptNo = (int)dtMaster.Columns["ReceiptNo"].DefaultValue;		
			}
			else
			{
				ReceiptNo = (int)Row["ReceiptNo"];
				Master_Copied = Row.ItemArray;
			}
			#endregion

			#region Get Detail Data
			// Both tables are refilled for this receipt number only. The grid and totals below
			// rely on dtDetail holding just this receipt's lines.
			CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.StockReceiptsDetail, CfrmStockReceipts.GetDetailQuery(0, ReceiptNo));		
			CDataProcesses.FillDataTable(ref daDetailDetail, ref dtDetailDetail, CTableInfos.StockReceiptsDetailDetail, CfrmStockReceipts.GetDetailDetailQuery(ReceiptNo));		
		
			// Rows that the detail form adds later take this receipt's number through these
			// defaults.
			dtDetail.Columns["ReceiptNo"].DefaultValue = ReceiptNo;
			dtDetailDetail.Columns["ReceiptNo"].DefaultValue = ReceiptNo;

			CalculateTotals();

			// Copied after filling, so the snapshots hold the stored state before any edit in this
			// dialog.
			dtDetail_Copied = dtDetail.Copy();
			dtDetailDetail_Copied = dtDetailDetail.Copy();
			#endregion

			#region Show Data
			// The combo's SelectedIndex is bound to ReceiptType below, so the list order must
			// match the stored type values. ToolbarButtonClick also casts that index to
			// CStockReceiptType.
			cmbReceiptType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockReceiptTypes, CCommon.LanguageIndex);
			cmbDepotNo.ValueMember = "DepotNo";
			cmbDepotNo.DisplayMember = "DepotName";
			cmbDepotNo.DataSource = CCommon.dtDepots;

			CBinding.SetDataBinding(txtReceiptNo, "Text", dtMaster, "ReceiptNo");
			CBinding.SetDataBinding(dtpReceiptDateTime, "Value", dtMaster, "ReceiptDateTime");
			CBinding.SetDataBinding(cmbReceiptType, "SelectedIndex", dtMaster, "ReceiptType");
			CBinding.SetDataBinding(txtDocumentNo, "Text", dtMaster, "DocumentNo");
			CBinding.SetDataBinding(dtpDocumentDateTime, "Value", dtMaster, "DocumentDateTime");
			// The depot combo is bound by DepotNo value while it displays DepotName.
			CBinding.SetDataBinding(cmbDepotNo, "SelectedValue", dtMaster, "DepotNo");
			CBinding.SetDataBinding(txtMessage, "Text", dtMaster, "Message");
			CBinding.SetDataBinding(txtTotalAmount, "Text", dtMaster, "TotalAmount");

			dgDataGrid.DataSource = dtDetail;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.StockReceiptsDetail);
			#endregion
		}
		#endregion

		#region Ok-Cancel
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Counts only rows visible in the default view, so lines deleted in this dialog do not
			// count toward the one-line minimum.
			if (dtDetail.DefaultView.Count == 0)
			{
				MessageBox.Show(this, CRegional.StockReceiptInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Copies the display names into Row before DialogResult is set, so the save in
			// OnClosed sees them.
			SetDisplayFieldValues();

			this.DialogResult = DialogResult.OK; 
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion

		#region Grid Events
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			ToolbarButtonClick(btnEdit);
		}
		#endregion

		#region Form Closing
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);

			// Only btnOk sets OK. Any other way of closing rolls back the pending edit on the
			// master row.
			if (this.DialogResult == DialogResult.OK)
			{
				CDataProcesses.UpdateRecord(
					this.BindingContext, 
					daMaster, dtMaster, 
					daDetail, dtDetail, 
					daDetailDetail, dtDetailDetail,  
					new COnProcessRecord(CfrmStockReceipts.OnSaveRecord),
					new object[] { Row, dtMaster, dtDetail, dtDetailDetail, Master_Copied, dtDetail_Copied, dtDetailDetail_Copied }, true);
			}
			else
			{
				this.BindingContext[dtMaster].CancelCurrentEdit();
			}
		}
		#endregion

		#region Data Binding
		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);

			// The depots table's current position in this form's BindingContext follows
			// cmbDepotNo, because the combo uses that table as its data source.
			DataRowView drDepot = this.BindingContext[CCommon.dtDepots].Current as DataRowView;
			Row["DepotName"] = drDepot["DepotName"];

			Row["ReceiptName"] = cmbReceiptType.Text;
		}

		public void CalculateTotals()
		{
			// Resets the total and then sums Amount over the visible detail rows. For example,
			// amounts 2.5 and 4 give 6.5. The casts require both columns to hold doubles.
			Row["TotalAmount"] = 0;

			for (int i = 0; i < dtDetail.DefaultView.Count; i++)
			{
				Row["TotalAmount"] = (double)Row["TotalAmount"] + (double)dtDetail.DefaultView[i]["Amount"];
			}

			// Sets the text box directly so the new total shows at once, without waiting for the
			// binding to refresh.
			txtTotalAmount.Text = ((double)Row["TotalAmount"]).ToString();
		}
		#endregion
		#endregion

		#region Methods
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if(Button == btnNew)
			{
				// The last argument is true for a new line and false for editing the current one.
				// CalculateTotals runs as the callback after the detail form changes dtDetail.
				CfrmStockReceiptDetailInfo.Show(
					this.BindingContext, 
					new EventHandlerWithoutParam(CalculateTotals),
					(CStockReceiptType)cmbReceiptType.SelectedIndex, 
					dtDetail, true);
			}
			else if(Button == btnEdit)
			{
				// Edit, delete and find do nothing when the grid has no visible lines.
				if (dtDetail.DefaultView.Count > 0)
				{
					CfrmStockReceiptDetailInfo.Show(
						this.BindingContext, 
						new EventHandlerWithoutParam(CalculateTotals),
						(CStockReceiptType)cmbReceiptType.SelectedIndex,
						dtDetail, false);
				}
			}
			else if(Button == btnDelete)
			{
				if (dtDetail.DefaultView.Count > 0)
				{
					if (MessageBox.Show(this, CRegional.StockReceiptInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// Deletes the view row at the grid's current position in dtDetail, then
						// recomputes the total so the header matches.
						dtDetail.DefaultView.Delete(this.BindingContext[dtDetail].Position);
						CalculateTotals();
					}
				}
			}
			else if(Button == btnFind)
			{
				if (dtDetail.DefaultView.Count > 0)
				{
					// FindInfo was created for the StockReceiptsDetail table, matching the
					// dtDetail being searched.
					CfrmFind.ShowFind(this.BindingContext, FindInfo, dtDetail, null);
				}
			}
		}
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion

		private void cmbReceiptType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 while the combo has no selection. The guard keeps the lookup
			// into StockReceiptTypes inside its bounds.
			if (cmbReceiptType.SelectedIndex != -1)
				Text = string.Format(OriginalText, CDefinitions.StockReceiptTypes[cmbReceiptType.SelectedIndex]);
		}
	}
}
