namespace QuickShop
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Windows.Forms;
	using Framework.Data;

	public class CfrmCountReceiptInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Panel pnlButtons;
		public  System.Windows.Forms.Button btnCancel;
		public  System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Panel pnlInfo;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.Panel panel2;
		public System.Windows.Forms.TextBox txtTotalAmount;
		private System.Windows.Forms.Label lblTotalAmount;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
		public System.Windows.Forms.TextBox txtDocumentNo;
		private System.Windows.Forms.ComboBox cmbReceiptType;
		private System.Windows.Forms.Label lblReceiptType;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Label lblDocumentNo;
		private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
		public System.Windows.Forms.TextBox txtReceiptNo;
		private System.Windows.Forms.Label lblReceiptNo;
		private System.Windows.Forms.ToolBarButton btnSeparator;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.ComponentModel.Container components = null;
		
		public CfrmCountReceiptInfo(BindingContext BindingContext, OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail, OleDbDataAdapter daDetailDetail, DataTable dtDetailDetail, bool Editable)
		{
			InitializeComponent();

			this.BindingContext	= BindingContext;
			this.daMaster		= daMaster;
			this.dtMaster		= dtMaster;
			this.daDetail		= daDetail;
			this.dtDetail		= dtDetail;
			this.daDetailDetail	= daDetailDetail;
			this.dtDetailDetail	= dtDetailDetail;
			this.Editable		= Editable;

			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// This method is used by the designer. Do not edit it.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlInfo = new System.Windows.Forms.Panel();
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
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtTotalAmount = new System.Windows.Forms.TextBox();
			this.lblTotalAmount = new System.Windows.Forms.Label();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.pnlButtons.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 333);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(744, 40);
			this.pnlButtons.TabIndex = 8;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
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
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Location = new System.Drawing.Point(584, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// pnlInfo
			// 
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
			this.pnlInfo.Size = new System.Drawing.Size(744, 72);
			this.pnlInfo.TabIndex = 0;
			// 
			// dtpDocumentDateTime
			// 
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(608, 8);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(128, 20);
			this.dtpDocumentDateTime.TabIndex = 3;
			// 
			// txtDocumentNo
			// 
			this.txtDocumentNo.Location = new System.Drawing.Point(504, 8);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new System.Drawing.Size(96, 20);
			this.txtDocumentNo.TabIndex = 2;
			this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmbReceiptType
			// 
			this.cmbReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbReceiptType.Location = new System.Drawing.Point(128, 40);
			this.cmbReceiptType.Name = "cmbReceiptType";
			this.cmbReceiptType.Size = new System.Drawing.Size(232, 21);
			this.cmbReceiptType.TabIndex = 4;
			this.cmbReceiptType.SelectedIndexChanged += new System.EventHandler(this.cmbReceiptType_SelectedIndexChanged);
			// 
			// lblReceiptType
			// 
			this.lblReceiptType.Location = new System.Drawing.Point(8, 40);
			this.lblReceiptType.Name = "lblReceiptType";
			this.lblReceiptType.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptType.TabIndex = 48;
			this.lblReceiptType.Text = "Fiş Tipi";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(504, 40);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(232, 20);
			this.txtMessage.TabIndex = 5;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(368, 40);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(128, 16);
			this.lblMessage.TabIndex = 47;
			this.lblMessage.Text = "Açıklama";
			// 
			// lblDocumentNo
			// 
			this.lblDocumentNo.Location = new System.Drawing.Point(368, 8);
			this.lblDocumentNo.Name = "lblDocumentNo";
			this.lblDocumentNo.Size = new System.Drawing.Size(128, 16);
			this.lblDocumentNo.TabIndex = 46;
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
			this.lblReceiptNo.TabIndex = 45;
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
			this.tlbToolbar.Location = new System.Drawing.Point(0, 72);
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
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 100);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(744, 189);
			this.dgDataGrid.TabIndex = 7;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.txtTotalAmount);
			this.panel2.Controls.Add(this.lblTotalAmount);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 289);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(744, 40);
			this.panel2.TabIndex = 9;
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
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
			this.lblTotalAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblTotalAmount.Location = new System.Drawing.Point(488, 8);
			this.lblTotalAmount.Name = "lblTotalAmount";
			this.lblTotalAmount.Size = new System.Drawing.Size(88, 16);
			this.lblTotalAmount.TabIndex = 43;
			this.lblTotalAmount.Text = "Toplam Miktar";
			this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 329);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(744, 4);
			this.pnlSplitter.TabIndex = 10;
			// 
			// CfrmCountReceiptInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(744, 373);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.pnlInfo);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(752, 300);
			this.Name = "CfrmCountReceiptInfo";
			this.Text = "{0} Fişi Bilgisi";
			this.pnlButtons.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Language
		public override void SetLanguage()
		{
			int i = 0;
			base.SetLanguage();

			CCommon.SetObjectText(this				, CRegional.CountReceiptInfo[i++]);
			CCommon.SetObjectText(lblReceiptNo		, CRegional.CountReceiptInfo[i++]);
			CCommon.SetObjectText(lblDocumentNo		, CRegional.CountReceiptInfo[i++]);
			CCommon.SetObjectText(lblReceiptType	, CRegional.CountReceiptInfo[i++]);
			CCommon.SetObjectText(lblMessage		, CRegional.CountReceiptInfo[i++]);
			CCommon.SetObjectText(lblTotalAmount	, CRegional.CountReceiptInfo[i++]);
			CCommon.SetObjectText(btnOk				, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel			, CRegional.CommonButtons[1]);
		}
		#endregion

		#region Variables
		OleDbDataAdapter	daMaster;
		DataTable			dtMaster;
		OleDbDataAdapter	daDetail;
		DataTable			dtDetail;
		OleDbDataAdapter	daDetailDetail;
		DataTable			dtDetailDetail;
		CFindInfo	FindInfo = new CFindInfo(CTableInfos.CountReceiptsDetail);
		DataRow		Row;
		bool		Editable;
		string		OriginalText;
		#endregion

		#region Events		
		private void OnCreateForm()
		{
			SetLanguage();

			OriginalText= this.Text;

			Row = (this.BindingContext[dtMaster].Current as DataRowView).Row;

			int CountNo;
			int ReceiptNo;

			if (Row.RowState == DataRowState.Detached)
			{
				CountNo = (int)dtMaster.Columns["CountNo"].DefaultValue;
				ReceiptNo = (int)dtMaster.Columns["ReceiptNo"].DefaultValue;
			}
			else
			{
				CountNo = (int)Row["CountNo"];
				ReceiptNo = (int)Row["ReceiptNo"];
			}

			CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.CountReceiptsDetail, CfrmCountReceipts.GetDetailQuery(CountNo, 0, ReceiptNo));
			CDataProcesses.FillDataTable(ref daDetailDetail, ref dtDetailDetail, CTableInfos.CountReceiptsDetailDetail, CfrmCountReceipts.GetDetailDetailQuery(CountNo, ReceiptNo));

			dtDetail.Columns["ReceiptNo"].DefaultValue = ReceiptNo;
			dtDetailDetail.Columns["ReceiptNo"].DefaultValue = ReceiptNo;

			CalculateTotals();

			cmbReceiptType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.CountReceiptTypes, CCommon.LanguageIndex);

			CBinding.SetDataBinding(txtReceiptNo		, "Text"			, dtMaster	, "ReceiptNo");
			CBinding.SetDataBinding(dtpReceiptDateTime	, "Value"			, dtMaster	, "ReceiptDateTime");
			CBinding.SetDataBinding(cmbReceiptType		, "SelectedIndex"	, dtMaster	, "ReceiptType");
			CBinding.SetDataBinding(txtDocumentNo		, "Text"			, dtMaster	, "DocumentNo");
			CBinding.SetDataBinding(dtpDocumentDateTime	, "Value"			, dtMaster	, "DocumentDateTime");
			CBinding.SetDataBinding(txtMessage			, "Text"			, dtMaster	, "Message");
			CBinding.SetDataBinding(txtTotalAmount		, "Text"			, dtMaster	, "TotalAmount");

			dgDataGrid.DataSource = dtDetail;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.CountReceiptsDetail);

			btnOk.Enabled = Editable;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (dtDetail.DefaultView.Count == 0)
			{
				MessageBox.Show(this, CRegional.CountReceiptInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			SetDisplayFieldValues();

			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			ToolbarButtonClick(btnEdit);
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);

			if (DialogResult == DialogResult.OK)
				CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, new COnProcessRecord(CfrmCountReceipts.OnSaveRecord), new object[]{Row, dtMaster, dtDetail, dtDetailDetail}, true);
			else
				this.BindingContext[dtMaster].CancelCurrentEdit();
		}

		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);
			Row["ReceiptName"] = cmbReceiptType.Text;
		}

		public void CalculateTotals()
		{
			Row["TotalAmount"] = 0;
			for (int i = 0; i < dtDetail.DefaultView.Count; i++)
			{
				Row["TotalAmount"] = (double)Row["TotalAmount"] + (double)dtDetail.DefaultView[i]["Amount"];
			}

			txtTotalAmount.Text = ((double)Row["TotalAmount"]).ToString();
		}

		public bool ControlEditable()
		{
			if (!Editable)
				MessageBox.Show(this, CRegional.CountReceiptInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return Editable;
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				if (!ControlEditable()) return;
				CfrmCountReceiptDetailInfo.Show(this.BindingContext, new EventHandlerWithoutParam(CalculateTotals), (CCountReceiptType)cmbReceiptType.SelectedIndex, dtDetail, true);
			}
			else if (Button == btnEdit)
			{
				if (!ControlEditable()) return;
				if (dtDetail.DefaultView.Count > 0)
					CfrmCountReceiptDetailInfo.Show(this.BindingContext, new EventHandlerWithoutParam(CalculateTotals), (CCountReceiptType)cmbReceiptType.SelectedIndex, dtDetail, false);
			}
			else if (Button == btnDelete)
			{
				if (dtDetail.DefaultView.Count > 0)
				{
					if (!ControlEditable()) return;
					if (MessageBox.Show(this, CRegional.CountReceiptInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						dtDetail.DefaultView.Delete(this.BindingContext[dtDetail].Position);
						CalculateTotals();
					}
				}
			}
			else if (Button == btnFind)
			{
				if (dtDetail.DefaultView.Count > 0)
					CfrmFind.ShowFind(this.BindingContext, FindInfo, dtDetail, null);
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		private void cmbReceiptType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbReceiptType.SelectedIndex != -1)
				this.Text = string.Format(OriginalText, CDefinitions.CountReceiptTypes[cmbReceiptType.SelectedIndex]);
		}
		#endregion
	}
}
