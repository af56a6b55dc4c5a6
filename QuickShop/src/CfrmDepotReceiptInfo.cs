/*
 * Edits one depot receipt master row and its detail lines in a dialog that shares adapters, tables
 * and the binding context with the form that opens it. OnCreateForm loads the details for the
 * current master row's ReceiptNo, snapshots the master and detail data, and binds the controls to
 * the master row. The toolbar buttons add, edit, delete or find detail lines, and each change
 * recalculates the total on the master row. OK needs at least one detail line. OnClosed then
 * either saves everything through CDataProcesses.UpdateRecord with the snapshots or cancels the
 * pending master edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using Microsoft.Win32;

using Bokai.Barcodes;

using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmDepotReceiptInfo.
	/// </summary>
	public class CfrmDepotReceiptInfo : CfrmBaseForm
	{
		private Panel pnlButtons;
		public Button btnCancel;
		public Button btnOk;
		private Panel pnlInfo;
		public TextBox txtMessage;
		private Label lblMessage;
		private DateTimePicker dtpReceiptDateTime;
		public TextBox txtReceiptNo;
		private Label lblReceiptNo;
		public ToolBar tlbToolbar;
		public ToolBarButton btnNew;
		public ToolBarButton btnEdit;
		public ToolBarButton btnDelete;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Search settings for the detail table, used only by the Find button.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.DepotReceiptsDetail);
		public TextBox txtTotalAmount;
		private Label lblTotalAmount;
		private Panel pnlSplitter;
		public TextBox txtDocumentNo;
		private Label lblDocumentNo;
		private DateTimePicker dtpDocumentDateTime;
		private ToolBarButton btnSeparator;
		private ToolBarButton btnFind;
		private Panel pnlTotals;
		private ComboBox cmbSourceDepotName;
		private Label lblSourceDepotNo;
		private ComboBox cmbTargetDepotName;
		private Label lblTargetDepotNo;
		private OleDbDataAdapter daMaster;
		private DataTable dtMaster;
		private OleDbDataAdapter daDetail;
		private DataTable dtDetail;
		private OleDbDataAdapter daDetailDetail;
		private DataTable dtDetailDetail;
		private DataTable dtSourceDepots;
		private DataTable dtTargetDepots;

		private ToolTip ttToolTip;
		/// <summary>
		/// Master row that was current when the form opened; CalculateTotals and
		/// SetDisplayFieldValues write into it.
		/// </summary>
		private DataRow Row;
		/// <summary>
		/// Values of an existing master row before editing; stays null for a new, detached row.
		/// </summary>
		private object[] Master_Copied;
		/// <summary>
		/// Copies of the detail tables taken right after loading and before any edits, handed to
		/// the save callback with Master_Copied.
		/// </summary>
		private DataTable dtDetail_Copied;
		private DataTable dtDetailDetail_Copied;

		public CfrmDepotReceiptInfo(System.Windows.Forms.BindingContext BindingContext,
			OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail,
			OleDbDataAdapter daDetailDetail, DataTable dtDetailDetail, DataTable dtSourceDepots, DataTable dtTargetDepots)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must be set before OnCreateForm, which reads BindingContext[dtMaster].Current, so
			// that Current is the same row the caller has selected.
			this.BindingContext = BindingContext;
			this.daMaster = daMaster;
			this.dtMaster = dtMaster;
			this.daDetail = daDetail;
			this.dtDetail = dtDetail;
			this.daDetailDetail = daDetailDetail;
			this.dtDetailDetail = dtDetailDetail;
			this.dtSourceDepots = dtSourceDepots;
			this.dtTargetDepots = dtTargetDepots;
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtTotalAmount = new System.Windows.Forms.TextBox();
			this.lblTotalAmount = new System.Windows.Forms.Label();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.cmbTargetDepotName = new System.Windows.Forms.ComboBox();
			this.lblTargetDepotNo = new System.Windows.Forms.Label();
			this.cmbSourceDepotName = new System.Windows.Forms.ComboBox();
			this.lblSourceDepotNo = new System.Windows.Forms.Label();
			this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
			this.txtDocumentNo = new System.Windows.Forms.TextBox();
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
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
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
			this.pnlButtons.Location = new System.Drawing.Point(0, 389);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(688, 40);
			this.pnlButtons.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(608, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(528, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTotalAmount.Location = new System.Drawing.Point(528, 8);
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
			this.lblTotalAmount.Location = new System.Drawing.Point(432, 8);
			this.lblTotalAmount.Name = "lblTotalAmount";
			this.lblTotalAmount.Size = new System.Drawing.Size(88, 16);
			this.lblTotalAmount.TabIndex = 43;
			this.lblTotalAmount.Text = "Toplam Miktar";
			this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.cmbTargetDepotName);
			this.pnlInfo.Controls.Add(this.lblTargetDepotNo);
			this.pnlInfo.Controls.Add(this.cmbSourceDepotName);
			this.pnlInfo.Controls.Add(this.lblSourceDepotNo);
			this.pnlInfo.Controls.Add(this.dtpDocumentDateTime);
			this.pnlInfo.Controls.Add(this.txtDocumentNo);
			this.pnlInfo.Controls.Add(this.txtMessage);
			this.pnlInfo.Controls.Add(this.lblMessage);
			this.pnlInfo.Controls.Add(this.lblDocumentNo);
			this.pnlInfo.Controls.Add(this.dtpReceiptDateTime);
			this.pnlInfo.Controls.Add(this.txtReceiptNo);
			this.pnlInfo.Controls.Add(this.lblReceiptNo);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(688, 104);
			this.pnlInfo.TabIndex = 0;
			// 
			// cmbTargetDepotName
			// 
			this.cmbTargetDepotName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTargetDepotName.Location = new System.Drawing.Point(496, 40);
			this.cmbTargetDepotName.Name = "cmbTargetDepotName";
			this.cmbTargetDepotName.Size = new System.Drawing.Size(184, 21);
			this.cmbTargetDepotName.TabIndex = 8;
			// 
			// lblTargetDepotNo
			// 
			this.lblTargetDepotNo.Location = new System.Drawing.Point(392, 40);
			this.lblTargetDepotNo.Name = "lblTargetDepotNo";
			this.lblTargetDepotNo.Size = new System.Drawing.Size(96, 16);
			this.lblTargetDepotNo.TabIndex = 44;
			this.lblTargetDepotNo.Text = "Hedef Depo";
			// 
			// cmbSourceDepotName
			// 
			this.cmbSourceDepotName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSourceDepotName.Location = new System.Drawing.Point(496, 8);
			this.cmbSourceDepotName.Name = "cmbSourceDepotName";
			this.cmbSourceDepotName.Size = new System.Drawing.Size(184, 21);
			this.cmbSourceDepotName.TabIndex = 5;
			// 
			// lblSourceDepotNo
			// 
			this.lblSourceDepotNo.Location = new System.Drawing.Point(392, 8);
			this.lblSourceDepotNo.Name = "lblSourceDepotNo";
			this.lblSourceDepotNo.Size = new System.Drawing.Size(96, 16);
			this.lblSourceDepotNo.TabIndex = 40;
			this.lblSourceDepotNo.Text = "Kaynak Depo";
			// 
			// dtpDocumentDateTime
			// 
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(256, 40);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(128, 20);
			this.dtpDocumentDateTime.TabIndex = 3;
			// 
			// txtDocumentNo
			// 
			this.txtDocumentNo.Location = new System.Drawing.Point(152, 40);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new System.Drawing.Size(96, 20);
			this.txtDocumentNo.TabIndex = 2;
			this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(152, 72);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(528, 20);
			this.txtMessage.TabIndex = 10;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 72);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(136, 16);
			this.lblMessage.TabIndex = 35;
			this.lblMessage.Text = "Açıklama";
			// 
			// lblDocumentNo
			// 
			this.lblDocumentNo.Location = new System.Drawing.Point(8, 40);
			this.lblDocumentNo.Name = "lblDocumentNo";
			this.lblDocumentNo.Size = new System.Drawing.Size(136, 16);
			this.lblDocumentNo.TabIndex = 31;
			this.lblDocumentNo.Text = "Evrak No / Tarihi / Saati";
			// 
			// dtpReceiptDateTime
			// 
			this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpReceiptDateTime.Location = new System.Drawing.Point(256, 8);
			this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
			this.dtpReceiptDateTime.Size = new System.Drawing.Size(128, 20);
			this.dtpReceiptDateTime.TabIndex = 1;
			// 
			// txtReceiptNo
			// 
			this.txtReceiptNo.Location = new System.Drawing.Point(152, 8);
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
			this.lblReceiptNo.Size = new System.Drawing.Size(136, 16);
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
			this.tlbToolbar.Size = new System.Drawing.Size(688, 28);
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

			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;

			this.dgDataGrid.Location = new System.Drawing.Point(0, 132);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(688, 213);
			this.dgDataGrid.TabIndex = 1;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 385);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(688, 4);
			this.pnlSplitter.TabIndex = 3;
			// 
			// pnlTotals
			// 
			this.pnlTotals.Controls.Add(this.txtTotalAmount);
			this.pnlTotals.Controls.Add(this.lblTotalAmount);
			this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlTotals.Location = new System.Drawing.Point(0, 345);
			this.pnlTotals.Name = "pnlTotals";
			this.pnlTotals.Size = new System.Drawing.Size(688, 40);
			this.pnlTotals.TabIndex = 2;
			// 
			// CfrmDepotReceiptInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(688, 429);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlTotals);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(696, 300);
			this.Name = "CfrmDepotReceiptInfo";
			this.Text = "Depo / Mağaza Fişi Bilgisi";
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

		public override void SetLanguage()
		{
			base.SetLanguage();
			int j = 0;
			// j walks consecutive entries of CRegional.DepotReceiptInfo, so the order of these
			// calls must match the order of that array.
			CCommon.SetObjectText(this, CRegional.DepotReceiptInfo[j++]);
			CCommon.SetObjectText(lblReceiptNo, CRegional.DepotReceiptInfo[j++]);
			CCommon.SetObjectText(lblDocumentNo, CRegional.DepotReceiptInfo[j++]);
			CCommon.SetObjectText(lblMessage, CRegional.DepotReceiptInfo[j++]);
			CCommon.SetObjectText(lblSourceDepotNo, CRegional.DepotReceiptInfo[j++]);
			CCommon.SetObjectText(lblTargetDepotNo, CRegional.DepotReceiptInfo[j++]);
			CCommon.SetObjectText(lblTotalAmount, CRegional.DepotReceiptInfo[j++]);
		}

		private void OnCreateForm()
		{
			SetLanguage();
			Row = ((DataRowView)BindingContext[dtMaster].Current).Row;
			int ReceiptNo;

			// A new row not yet added to dtMaster takes the column's default ReceiptNo and gets no
			// master snapshot.
			if (Row.RowState == DataRowState.Detached)
				ReceiptNo = (int)dtMaster.Columns["ReceiptNo"].DefaultValue;
			else
			{
				ReceiptNo = (int)Row["ReceiptNo"];
				Master_Copied = Row.ItemArray;
			}
			// Passed by ref, so the filled adapter and table fields may be replaced by this call.
			CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.DepotReceiptsDetail,
				CfrmDepotReceipts.GetDetailQuery(0, ReceiptNo));
			CDataProcesses.FillDataTable(ref daDetailDetail, ref dtDetailDetail, CTableInfos.DepotReceiptsDetailDetail,
				CfrmDepotReceipts.GetDetailDetailQuery(ReceiptNo));

			// New detail rows added through the detail dialog then inherit this receipt's number.
			dtDetail.Columns["ReceiptNo"].DefaultValue = ReceiptNo;
			dtDetailDetail.Columns["ReceiptNo"].DefaultValue = ReceiptNo;

			// Runs after Master_Copied is taken, so that snapshot keeps the total from before this
			// recalculation.
			CalculateTotals();
				
			dtDetail_Copied = dtDetail.Copy();
			dtDetailDetail_Copied = dtDetailDetail.Copy();

			// ValueMember maps the combo's SelectedValue to DepotNo, which the bindings below
			// store in SourceDepotNo and TargetDepotNo.
			cmbSourceDepotName.ValueMember = "DepotNo";
			cmbSourceDepotName.DisplayMember = "DepotName";
			cmbSourceDepotName.DataSource = dtSourceDepots;

			cmbTargetDepotName.ValueMember = "DepotNo";
			cmbTargetDepotName.DisplayMember = "DepotName";
			cmbTargetDepotName.DataSource = dtTargetDepots;


			CBinding.SetDataBinding(txtReceiptNo, "Text", dtMaster, "ReceiptNo");
			CBinding.SetDataBinding(dtpReceiptDateTime, "Value", dtMaster, "ReceiptDateTime");
			CBinding.SetDataBinding(txtDocumentNo, "Text", dtMaster, "DocumentNo");
			CBinding.SetDataBinding(dtpDocumentDateTime, "Value", dtMaster, "DocumentDateTime");
			CBinding.SetDataBinding(cmbSourceDepotName, "SelectedValue", dtMaster, "SourceDepotNo");
			CBinding.SetDataBinding(cmbTargetDepotName, "SelectedValue", dtMaster, "TargetDepotNo");
			CBinding.SetDataBinding(txtMessage, "Text", dtMaster, "Message");
			CBinding.SetDataBinding(txtTotalAmount, "Text", dtMaster, "TotalAmount");
			dgDataGrid.DataSource = dtDetail;


			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.DepotReceiptsDetail);
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Counts only rows visible in the view; with none, a warning is shown and the form
			// stays open.
			if ((int) dtDetail.DefaultView.Count == 0)
			{
				MessageBox.Show(this, CRegional.DepotReceiptInfo_Messages[0][CCommon.LanguageIndex],
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Copies the chosen depot names into the master row before the dialog result is set
			// and OnClosed saves it.
			SetDisplayFieldValues();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			ToolbarButtonClick(btnEdit);
		}
		/// <summary>
		/// Raises the Closed event.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);

			// On OK, one UpdateRecord call saves the master, detail and detail-detail tables and
			// passes the row and the snapshots to CfrmDepotReceipts.OnSaveRecord. Any other result
			// cancels the pending edit on the master row.
			if (DialogResult == DialogResult.OK)
				CDataProcesses.UpdateRecord(BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail,
					new COnProcessRecord(CfrmDepotReceipts.OnSaveRecord), new object[] {Row, dtMaster, dtDetail, dtDetailDetail,
					Master_Copied, dtDetail_Copied, dtDetailDetail_Copied}, true);
			else
				BindingContext[dtMaster].CancelCurrentEdit();
		}

		public void SetDisplayFieldValues()
		{
			// Removes the date picker bindings before the name fields are written.
			CBinding.RemoveDateTimeControlDataBindings(this);

			// The depot combos share this binding context, so Current follows each combo's
			// selection.
			DataRowView Row = (DataRowView) BindingContext[dtSourceDepots].Current;
			this.Row["SourceDepotName"] = Row["DepotName"];

			Row = (DataRowView) BindingContext[dtTargetDepots].Current;
			this.Row["TargetDepotName"] = Row["DepotName"];

		}

		public void CalculateTotals()
		{
			// Sums Amount over the visible detail rows; for example, amounts 2.5 and 4 give 6.5.
			// Both columns must hold doubles, or the casts throw.
			Row["TotalAmount"] = 0;
			for (int i = 0; i < (int) dtDetail.DefaultView.Count; ++i)
				Row["TotalAmount"] = (double) Row["TotalAmount"] + (double) dtDetail.DefaultView[i]["Amount"];
			// Sets the text directly as well as through the binding, so the display follows the
			// row at once.
			txtTotalAmount.Text = ((double) Row["TotalAmount"]).ToString();
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			// The detail dialog gets CalculateTotals as a callback, so the total is refreshed
			// after an add or an edit; true selects new-row mode.
			if (Button == btnNew)
				CfrmDepotReceiptDetailInfo.Show(BindingContext, new EventHandlerWithoutParam(CalculateTotals), dtDetail, true);
			else if (Button == btnEdit)
			{
				if (dtDetail.DefaultView.Count > 0)
					CfrmDepotReceiptDetailInfo.Show(BindingContext, new EventHandlerWithoutParam(CalculateTotals), dtDetail, false);
			}
			else if (Button == btnDelete)
			{
				if (dtDetail.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.DepotReceiptInfo_Messages[1][CCommon.LanguageIndex],
					Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The binding position of dtDetail indexes its DefaultView, so this deletes
					// the row selected in the grid.
					dtDetail.DefaultView.Delete(BindingContext[dtDetail].Position);
					CalculateTotals();
				}
			}
			else if (Button == btnFind)
			{
				if (dtDetail.DefaultView.Count > 0)
					CfrmFind.ShowFind(BindingContext, FindInfo, dtDetail, null);
			}
		}

		/// <summary>
		/// Routes toolbar clicks through the override, which the grid double-click also reuses for
		/// Edit.
		/// </summary>
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
	}
}
