/*
 * Edits the caller's current row of an installment table through data-bound controls. The caller's
 * binding context is adopted before the bindings are made, so the controls show and edit the row
 * that is current for the caller. Edits stay pending until the form closes. An OK result commits
 * them with EndCurrentEdit. Any other result discards them with CancelCurrentEdit, and this
 * includes closing from the title bar, which yields Cancel.
 */
namespace QuickShop
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using Framework.Utils;
	using Framework.Windows;

	public class CfrmInstallmentInfo : CfrmBaseForm
	{
		#region Components
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtInstallmentNo;
		private System.Windows.Forms.Label lblInstallmentNo;
		public System.Windows.Forms.TextBox txtPrice;
		private System.Windows.Forms.Label lblPrice;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.CheckBox chkPaid;
		private System.Windows.Forms.Label lblMaturityDate;
		private System.Windows.Forms.DateTimePicker dtpMaturityDate;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
		public System.Windows.Forms.TextBox txtDocumentNo;
		private System.Windows.Forms.Label lblReceiptDateTime;

		private System.ComponentModel.Container components = null;
		#endregion

		#region Simple Fields
		private DataTable Table;
		private System.Data.DataRow Row;
		#endregion

		#region Constructors
		public CfrmInstallmentInfo(BindingContext BindingContext, DataTable Table)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This must be set before OnCreateForm creates the bindings. Otherwise the controls
			// would bind through a position separate from the caller's.
			this.BindingContext = BindingContext;

			this.Table = Table;

			OnCreateForm();
		}
		#endregion


		#region RegionControlHandlers
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtInstallmentNo = new System.Windows.Forms.TextBox();
			this.lblInstallmentNo = new System.Windows.Forms.Label();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.lblPrice = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.chkPaid = new System.Windows.Forms.CheckBox();
			this.lblMaturityDate = new System.Windows.Forms.Label();
			this.dtpMaturityDate = new System.Windows.Forms.DateTimePicker();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
			this.txtDocumentNo = new System.Windows.Forms.TextBox();
			this.lblReceiptDateTime = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(352, 208);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(272, 208);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 7;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.txtInstallmentNo.Location = new System.Drawing.Point(144, 8);
			this.txtInstallmentNo.Name = "txtInstallmentNo";
			this.txtInstallmentNo.ReadOnly = true;
			this.txtInstallmentNo.Size = new System.Drawing.Size(280, 20);
			this.txtInstallmentNo.TabIndex = 0;
			this.txtInstallmentNo.TabStop = false;
			this.txtInstallmentNo.Text = "";
			this.txtInstallmentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblInstallmentNo.Location = new System.Drawing.Point(8, 8);
			this.lblInstallmentNo.Name = "lblInstallmentNo";
			this.lblInstallmentNo.Size = new System.Drawing.Size(128, 16);
			this.lblInstallmentNo.TabIndex = 107;
			this.lblInstallmentNo.Text = "Taksit No";
			this.txtPrice.Location = new System.Drawing.Point(144, 104);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(280, 20);
			this.txtPrice.TabIndex = 4;
			this.txtPrice.Text = "";
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPrice.Location = new System.Drawing.Point(8, 104);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(128, 16);
			this.lblPrice.TabIndex = 111;
			this.lblPrice.Text = "Tutarı";
			this.txtMessage.Location = new System.Drawing.Point(144, 136);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(280, 20);
			this.txtMessage.TabIndex = 5;
			this.txtMessage.Text = "";
			this.lblMessage.Location = new System.Drawing.Point(8, 136);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(128, 16);
			this.lblMessage.TabIndex = 113;
			this.lblMessage.Text = "Açıklama";
			this.chkPaid.Enabled = false;
			this.chkPaid.Location = new System.Drawing.Point(8, 168);
			this.chkPaid.Name = "chkPaid";
			this.chkPaid.Size = new System.Drawing.Size(200, 16);
			this.chkPaid.TabIndex = 6;
			this.chkPaid.Text = "Ödendi";
			this.lblMaturityDate.Location = new System.Drawing.Point(8, 72);
			this.lblMaturityDate.Name = "lblMaturityDate";
			this.lblMaturityDate.Size = new System.Drawing.Size(128, 16);
			this.lblMaturityDate.TabIndex = 115;
			this.lblMaturityDate.Text = "Vadesi";
			this.dtpMaturityDate.CustomFormat = "";
			this.dtpMaturityDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMaturityDate.Location = new System.Drawing.Point(144, 72);
			this.dtpMaturityDate.Name = "dtpMaturityDate";
			this.dtpMaturityDate.Size = new System.Drawing.Size(280, 20);
			this.dtpMaturityDate.TabIndex = 3;
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Location = new System.Drawing.Point(8, 192);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(416, 4);
			this.pnlSplitter.TabIndex = 116;
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(288, 40);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(136, 20);
			this.dtpDocumentDateTime.TabIndex = 2;
			this.txtDocumentNo.Location = new System.Drawing.Point(144, 40);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new System.Drawing.Size(136, 20);
			this.txtDocumentNo.TabIndex = 1;
			this.txtDocumentNo.Text = "";
			this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblReceiptDateTime.Location = new System.Drawing.Point(8, 40);
			this.lblReceiptDateTime.Name = "lblReceiptDateTime";
			this.lblReceiptDateTime.Size = new System.Drawing.Size(128, 16);
			this.lblReceiptDateTime.TabIndex = 119;
			this.lblReceiptDateTime.Text = "Evrak No / Tarihi / Saati";
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(434, 239);
			this.Controls.Add(this.dtpDocumentDateTime);
			this.Controls.Add(this.txtDocumentNo);
			this.Controls.Add(this.lblReceiptDateTime);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.lblMaturityDate);
			this.Controls.Add(this.dtpMaturityDate);
			this.Controls.Add(this.chkPaid);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.txtPrice);
			this.Controls.Add(this.txtInstallmentNo);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lblPrice);
			this.Controls.Add(this.lblInstallmentNo);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmInstallmentInfo";
			this.Text = "Taksit Bilgisi";
			this.ResumeLayout(false);

		}
		#endregion

		#region SetLanguage
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			CCommon.SetObjectText(this, CRegional.InstallmentInfo[i++]);
			CCommon.SetObjectText(lblInstallmentNo, CRegional.InstallmentInfo[i++]);
			CCommon.SetObjectText(lblReceiptDateTime, CRegional.InstallmentInfo[i++]);
			CCommon.SetObjectText(lblMaturityDate, CRegional.InstallmentInfo[i++]);
			CCommon.SetObjectText(lblPrice, CRegional.InstallmentInfo[i++]);
			CCommon.SetObjectText(lblMessage, CRegional.InstallmentInfo[i++]);
			CCommon.SetObjectText(chkPaid, CRegional.InstallmentInfo[i++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
		#endregion

		#region OnCreateForm
		private void OnCreateForm()
		{
			SetLanguage();

			// Each control binds to the column named after it without its prefix. The installment
			// number box is read-only and the Paid box is disabled, so those two only display
			// their values.
			CBinding.SetDataBinding(this.txtInstallmentNo, "Text", Table, "InstallmentNo");
			CBinding.SetDataBinding(this.txtDocumentNo, "Text", Table, "DocumentNo");
			CBinding.SetDataBinding(this.dtpDocumentDateTime, "Value", Table, "DocumentDateTime");
			CBinding.SetDataBinding(this.dtpMaturityDate, "Value", Table, "MaturityDate");
			CBinding.SetDataBinding(this.txtPrice, "Text", Table, "Price");
			CBinding.SetDataBinding(this.txtMessage, "Text", Table, "Message");
			CBinding.SetDataBinding(this.chkPaid, "Checked", Table, "Paid");

			// The current item of the shared position is read as a DataRowView, and its underlying
			// row is kept in Row.
			DataRowView RowView = BindingContext[Table].Current as DataRowView;
			Row = RowView.Row;
		}
		
		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);

			// Runs after base.OnClosed. OK keeps the entered values in the row, while any other
			// result drops the pending edit.
			if (this.DialogResult == DialogResult.OK)
				this.BindingContext[this.Table].EndCurrentEdit();
			else
				this.BindingContext[this.Table].CancelCurrentEdit();
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// The designer gives OK no DialogResult, so it is set here before closing. OnClosed then
		/// commits the edit.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion
	}
}
