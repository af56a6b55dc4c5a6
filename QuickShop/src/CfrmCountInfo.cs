/*
 * Shows and edits the current row of a count table that the caller passes in, along with its
 * adapter and the binding context that holds the row position. The constructor stores these and
 * then calls OnCreateForm, which binds each control to a column and captures the current row. The
 * OK button copies the chosen depot's name into that row before closing. OnClosed then saves the
 * row through CDataProcesses.UpdateRecord when the result is OK, and otherwise cancels the pending
 * edit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Framework.Data;
using Framework.Data.Adox;
using Framework.IO;
using Framework.Cryptography;

namespace QuickShop {
	public class CfrmCountInfo : CfrmBaseForm {

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;

		private OleDbDataAdapter DataAdapter;
		/// <summary>
		/// Table is the caller's table and Row is its current row, which OnCreateForm captures.
		/// </summary>
		private DataTable Table;
		private DataRow Row;

		public System.Windows.Forms.TextBox txtMessage;
		System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Label lblCountNo;
		public System.Windows.Forms.TextBox txtCountNo;
		private System.Windows.Forms.DateTimePicker dtpStartDateTime;
		private System.Windows.Forms.Label lblStartDateTime;
		private System.Windows.Forms.DateTimePicker dtpEndDateTime;
		private System.Windows.Forms.Label lblEndDateTime;

		private System.Windows.Forms.CheckBox chkZerounCounted;
		private System.Windows.Forms.CheckBox chkFinished;
		public System.Windows.Forms.TextBox txtTotalAmount;
		private System.Windows.Forms.Label lblTotalAmount;
		private System.Windows.Forms.Label lblDepotNo;
		public System.Windows.Forms.ComboBox cmbDepotNo;
		
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// BindingContext must be assigned before OnCreateForm, because that method reads the
		/// current row through it.
		/// </summary>
		public CfrmCountInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table) {
			InitializeComponent();

			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
		
			OnCreateForm();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtCountNo = new System.Windows.Forms.TextBox();
			this.lblCountNo = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.dtpStartDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblStartDateTime = new System.Windows.Forms.Label();
			this.dtpEndDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblEndDateTime = new System.Windows.Forms.Label();
			this.chkZerounCounted = new System.Windows.Forms.CheckBox();
			this.chkFinished = new System.Windows.Forms.CheckBox();
			this.txtTotalAmount = new System.Windows.Forms.TextBox();
			this.lblTotalAmount = new System.Windows.Forms.Label();
			this.lblDepotNo = new System.Windows.Forms.Label();
			this.cmbDepotNo = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 296);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 296);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtCountNo
			// 
			this.txtCountNo.Location = new System.Drawing.Point(136, 8);
			this.txtCountNo.Name = "txtCountNo";
			this.txtCountNo.ReadOnly = true;
			this.txtCountNo.Size = new System.Drawing.Size(200, 20);
			this.txtCountNo.TabIndex = 0;
			this.txtCountNo.TabStop = false;
			this.txtCountNo.Text = "";
			this.txtCountNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCountNo
			// 
			this.lblCountNo.Location = new System.Drawing.Point(8, 8);
			this.lblCountNo.Name = "lblCountNo";
			this.lblCountNo.Size = new System.Drawing.Size(120, 16);
			this.lblCountNo.TabIndex = 30;
			this.lblCountNo.Text = "Sayım Numarası";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(136, 168);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMessage.Size = new System.Drawing.Size(200, 56);
			this.txtMessage.TabIndex = 5;
			this.txtMessage.Text = "";
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 168);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(120, 16);
			this.lblMessage.TabIndex = 113;
			this.lblMessage.Text = "Açıklama";
			// 
			// dtpStartDateTime
			// 
			this.dtpStartDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpStartDateTime.Enabled = false;
			this.dtpStartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStartDateTime.Location = new System.Drawing.Point(136, 40);
			this.dtpStartDateTime.Name = "dtpStartDateTime";
			this.dtpStartDateTime.TabIndex = 1;
			// 
			// lblStartDateTime
			// 
			this.lblStartDateTime.Location = new System.Drawing.Point(8, 40);
			this.lblStartDateTime.Name = "lblStartDateTime";
			this.lblStartDateTime.Size = new System.Drawing.Size(120, 16);
			this.lblStartDateTime.TabIndex = 115;
			this.lblStartDateTime.Text = "Başlangıç Tarihi / Saati";
			// 
			// dtpEndDateTime
			// 
			this.dtpEndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpEndDateTime.Enabled = false;
			this.dtpEndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEndDateTime.Location = new System.Drawing.Point(136, 72);
			this.dtpEndDateTime.Name = "dtpEndDateTime";
			this.dtpEndDateTime.TabIndex = 2;
			// 
			// lblEndDateTime
			// 
			this.lblEndDateTime.Location = new System.Drawing.Point(8, 72);
			this.lblEndDateTime.Name = "lblEndDateTime";
			this.lblEndDateTime.Size = new System.Drawing.Size(119, 16);
			this.lblEndDateTime.TabIndex = 117;
			this.lblEndDateTime.Text = "Bitiş Tarihi / Saati";
			// 
			// chkZerounCounted
			// 
			this.chkZerounCounted.Enabled = false;
			this.chkZerounCounted.Location = new System.Drawing.Point(8, 240);
			this.chkZerounCounted.Name = "chkZerounCounted";
			this.chkZerounCounted.Size = new System.Drawing.Size(152, 16);
			this.chkZerounCounted.TabIndex = 6;
			this.chkZerounCounted.Text = "Sayılmamışlar Sıfırlansın";
			// 
			// chkFinished
			// 
			this.chkFinished.Enabled = false;
			this.chkFinished.Location = new System.Drawing.Point(8, 272);
			this.chkFinished.Name = "chkFinished";
			this.chkFinished.Size = new System.Drawing.Size(152, 16);
			this.chkFinished.TabIndex = 7;
			this.chkFinished.Text = "Sonlandırıldı";
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.Location = new System.Drawing.Point(136, 136);
			this.txtTotalAmount.Name = "txtTotalAmount";
			this.txtTotalAmount.ReadOnly = true;
			this.txtTotalAmount.Size = new System.Drawing.Size(200, 20);
			this.txtTotalAmount.TabIndex = 4;
			this.txtTotalAmount.TabStop = false;
			this.txtTotalAmount.Text = "";
			this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTotalAmount
			// 
			this.lblTotalAmount.Location = new System.Drawing.Point(8, 136);
			this.lblTotalAmount.Name = "lblTotalAmount";
			this.lblTotalAmount.Size = new System.Drawing.Size(119, 16);
			this.lblTotalAmount.TabIndex = 121;
			this.lblTotalAmount.Text = "Toplam Miktar";
			// 
			// lblDepotNo
			// 
			this.lblDepotNo.Location = new System.Drawing.Point(8, 104);
			this.lblDepotNo.Name = "lblDepotNo";
			this.lblDepotNo.Size = new System.Drawing.Size(120, 16);
			this.lblDepotNo.TabIndex = 148;
			this.lblDepotNo.Text = "Depo / Mağaza Adı";
			// 
			// cmbDepotNo
			// 
			this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDepotNo.ItemHeight = 13;
			this.cmbDepotNo.Location = new System.Drawing.Point(136, 104);
			this.cmbDepotNo.Name = "cmbDepotNo";
			this.cmbDepotNo.Size = new System.Drawing.Size(200, 21);
			this.cmbDepotNo.TabIndex = 3;
			// 
			// CfrmCountInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(346, 327);
			this.Controls.Add(this.lblDepotNo);
			this.Controls.Add(this.cmbDepotNo);
			this.Controls.Add(this.txtTotalAmount);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.txtCountNo);
			this.Controls.Add(this.lblTotalAmount);
			this.Controls.Add(this.chkFinished);
			this.Controls.Add(this.chkZerounCounted);
			this.Controls.Add(this.dtpEndDateTime);
			this.Controls.Add(this.lblEndDateTime);
			this.Controls.Add(this.dtpStartDateTime);
			this.Controls.Add(this.lblStartDateTime);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblCountNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmCountInfo";
			this.Text = "Sayım Bilgisi";
			this.ResumeLayout(false);

		}

		public override void SetLanguage() {
			// Base
			base.SetLanguage();

			// The CountInfo entries are used in order, so adding a control here shifts the index
			// of every entry after it.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.CountInfo[i++]);
			CCommon.SetObjectText(lblCountNo, CRegional.CountInfo[i++]);
			CCommon.SetObjectText(lblStartDateTime, CRegional.CountInfo[i++]);
			CCommon.SetObjectText(lblEndDateTime, CRegional.CountInfo[i++]);
			CCommon.SetObjectText(lblDepotNo, CRegional.CountInfo[i++]);
			CCommon.SetObjectText(lblTotalAmount, CRegional.CountInfo[i++]);
			CCommon.SetObjectText(lblMessage, CRegional.CountInfo[i++]);
			CCommon.SetObjectText(chkZerounCounted, CRegional.CountInfo[i++]);
			CCommon.SetObjectText(chkFinished, CRegional.CountInfo[i++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm() {
			SetLanguage();

			cmbDepotNo.ValueMember = "DepotNo";
			cmbDepotNo.DisplayMember = "DepotName";
			// DataSource is set last, so the combo picks up DepotNo and DepotName as soon as the
			// list is bound.
			cmbDepotNo.DataSource = CCommon.dtDepots;

			CBinding.SetDataBinding(txtCountNo, "Text", Table, "CountNo");
			CBinding.SetDataBinding(dtpStartDateTime, "Value", Table, "StartDateTime");
			CBinding.SetDataBinding(dtpEndDateTime, "Value", Table, "EndDateTime");
			CBinding.SetDataBinding(cmbDepotNo, "SelectedValue", Table, "DepotNo");
			CBinding.SetDataBinding(txtTotalAmount, "Text", Table, "TotalAmount");
			CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");
			CBinding.SetDataBinding(chkZerounCounted, "Checked", Table, "ZerounCounted");
			CBinding.SetDataBinding(chkFinished, "Checked", Table, "Finished");

			// The row is read once here and is reused by SetDisplayFieldValues and by the save in
			// OnClosed.
			Row = (BindingContext[Table].Current as DataRowView).Row;

			// Once a count is marked Finished, its depot can no longer be changed.
			cmbDepotNo.Enabled = !(bool)Row["Finished"];
		}

		protected override void OnClosed(EventArgs e) {
			base.OnClosed (e);

			// This runs after every close, including the window close box. Any result other than
			// OK throws away the edits made in the dialog.
			if (DialogResult == DialogResult.OK) {
				// The save callback gets the row and the Counts counter type as its arguments.
				CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new Object[] { Row, CCounterNumberType.Counts }, true);
			}
			else {
				BindingContext[Table].CancelCurrentEdit();
			}
		}

		private void btnOk_Click(object sender, EventArgs e) {
			// Runs before Close, so DepotName is already set on the row when OnClosed saves it.
			SetDisplayFieldValues();
			
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		public void SetDisplayFieldValues() {
			CBinding.RemoveDateTimeControlDataBindings(this);

			// The depot combo uses dtDepots through this same binding context, so its current item
			// is the selected depot.
			DataRowView drv = BindingContext[CCommon.dtDepots].Current as DataRowView;

			this.Row["DepotName"] = drv["DepotName"];
		}

	}

}
