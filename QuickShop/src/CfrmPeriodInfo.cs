/*
 * Shows and edits one period row in a dialog opened over a caller's grid. The constructor takes
 * the caller's BindingContext, adapter and table, so the text boxes, date pickers and checkbox
 * bind to whichever row is current there. The database file name is derived from that row's
 * BranchNo and PeriodNo. btnOk_Click validates the name and sets DialogResult to OK. OnClosed then
 * either writes the row through CDataProcesses.UpdateRecord or, for any other result, cancels the
 * pending edit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Framework;
using Framework.Exception.Windows;
using Framework.Windows;
using Framework.Data;
using Framework.Data.Sql;

namespace QuickShop
{
	public class CfrmPeriodInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnOk;

		private Label lblPeriodNo;
		public TextBox txtPeriodNo;
		public TextBox txtPeriodName;
		private Label lblPeriodName;
		private Label lblDatabaseFileName;
		public TextBox txtDatabaseFileName;
		private CheckBox chkActive;
		public TextBox txtMessage;
		private Label lblMessage;
		private DateTimePicker dtpEndDate;
		private Label lblStartDate;
		private DateTimePicker dtpStartDate;
		private Label lblSeparator;

		private System.ComponentModel.Container components = null;
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		private DataRow Row;
		
		/// <summary>
		/// The three fields must be set before OnCreateForm, which reads the current row through
		/// this.BindingContext[Table]; using the caller's context is what makes this dialog edit
		/// the same row the caller's grid points at.
		/// </summary>
		public CfrmPeriodInfo(System.Windows.Forms.BindingContext BindingContext, System.Data.OleDb.OleDbDataAdapter DataAdapter, System.Data.DataTable Table)
		{
			InitializeComponent();

			this.BindingContext	= BindingContext;
			this.DataAdapter	= DataAdapter;
			this.Table			= Table;

			OnCreateForm();
		}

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

		private void InitializeComponent()
		{
			this.btnClose = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtPeriodName = new System.Windows.Forms.TextBox();
			this.lblPeriodName = new System.Windows.Forms.Label();
			this.txtPeriodNo = new System.Windows.Forms.TextBox();
			this.lblPeriodNo = new System.Windows.Forms.Label();
			this.txtDatabaseFileName = new System.Windows.Forms.TextBox();
			this.lblDatabaseFileName = new System.Windows.Forms.Label();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.lblSeparator = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(320, 168);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "İ&ptal";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(240, 168);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 7;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtPeriodName
			// 
			this.txtPeriodName.Location = new System.Drawing.Point(160, 40);
			this.txtPeriodName.Name = "txtPeriodName";
			this.txtPeriodName.Size = new System.Drawing.Size(232, 20);
			this.txtPeriodName.TabIndex = 2;
			// 
			// lblPeriodName
			// 
			this.lblPeriodName.Location = new System.Drawing.Point(8, 40);
			this.lblPeriodName.Name = "lblPeriodName";
			this.lblPeriodName.Size = new System.Drawing.Size(144, 16);
			this.lblPeriodName.TabIndex = 21;
			this.lblPeriodName.Text = "Dönem Adı";
			// 
			// txtPeriodNo
			// 
			this.txtPeriodNo.Location = new System.Drawing.Point(160, 8);
			this.txtPeriodNo.Name = "txtPeriodNo";
			this.txtPeriodNo.ReadOnly = true;
			this.txtPeriodNo.Size = new System.Drawing.Size(168, 20);
			this.txtPeriodNo.TabIndex = 0;
			this.txtPeriodNo.TabStop = false;
			this.txtPeriodNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPeriodNo
			// 
			this.lblPeriodNo.Location = new System.Drawing.Point(8, 8);
			this.lblPeriodNo.Name = "lblPeriodNo";
			this.lblPeriodNo.Size = new System.Drawing.Size(144, 16);
			this.lblPeriodNo.TabIndex = 19;
			this.lblPeriodNo.Text = "Dönem Numarası";
			// 
			// txtDatabaseFileName
			// 
			this.txtDatabaseFileName.Location = new System.Drawing.Point(160, 136);
			this.txtDatabaseFileName.Name = "txtDatabaseFileName";
			this.txtDatabaseFileName.ReadOnly = true;
			this.txtDatabaseFileName.Size = new System.Drawing.Size(232, 20);
			this.txtDatabaseFileName.TabIndex = 6;
			this.txtDatabaseFileName.TabStop = false;
			// 
			// lblDatabaseFileName
			// 
			this.lblDatabaseFileName.Location = new System.Drawing.Point(8, 136);
			this.lblDatabaseFileName.Name = "lblDatabaseFileName";
			this.lblDatabaseFileName.Size = new System.Drawing.Size(144, 16);
			this.lblDatabaseFileName.TabIndex = 23;
			this.lblDatabaseFileName.Text = "Veritabanı Dosyası";
			// 
			// chkActive
			// 
			this.chkActive.Location = new System.Drawing.Point(336, 8);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(56, 16);
			this.chkActive.TabIndex = 1;
			this.chkActive.Text = "Aktif";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(160, 104);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(232, 20);
			this.txtMessage.TabIndex = 5;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 104);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(144, 16);
			this.lblMessage.TabIndex = 141;
			this.lblMessage.Text = "Açıklama";
			// 
			// dtpEndDate
			// 
			this.dtpEndDate.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEndDate.Location = new System.Drawing.Point(288, 72);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.Size = new System.Drawing.Size(104, 20);
			this.dtpEndDate.TabIndex = 4;
			// 
			// lblStartDate
			// 
			this.lblStartDate.Location = new System.Drawing.Point(8, 72);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(144, 16);
			this.lblStartDate.TabIndex = 144;
			this.lblStartDate.Text = "Başlangıç / Bitiş Tarihi";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStartDate.Location = new System.Drawing.Point(160, 72);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(104, 20);
			this.dtpStartDate.TabIndex = 3;
			// 
			// lblSeparator
			// 
			this.lblSeparator.Location = new System.Drawing.Point(264, 72);
			this.lblSeparator.Name = "lblSeparator";
			this.lblSeparator.Size = new System.Drawing.Size(16, 16);
			this.lblSeparator.TabIndex = 146;
			this.lblSeparator.Text = "/";
			this.lblSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CfrmPeriodInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(402, 203);
			this.Controls.Add(this.lblSeparator);
			this.Controls.Add(this.dtpEndDate);
			this.Controls.Add(this.lblStartDate);
			this.Controls.Add(this.dtpStartDate);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.txtPeriodName);
			this.Controls.Add(this.txtPeriodNo);
			this.Controls.Add(this.txtDatabaseFileName);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.chkActive);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblPeriodName);
			this.Controls.Add(this.lblPeriodNo);
			this.Controls.Add(this.lblDatabaseFileName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmPeriodInfo";
			this.Text = "Dönem Bilgisi";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public override void SetLanguage()
		{
			base.SetLanguage();
			int i = 0;
			// The index into CRegional.PeriodInfo rises by one per call, so these calls must stay
			// in the same order as the entries there; inserting a control in the middle shifts
			// every later text.
			CCommon.SetObjectText(this, CRegional.PeriodInfo[i++]);
			CCommon.SetObjectText(lblPeriodNo, CRegional.PeriodInfo[i++]);
			CCommon.SetObjectText(chkActive, CRegional.PeriodInfo[i++]);
			CCommon.SetObjectText(lblPeriodName, CRegional.PeriodInfo[i++]);
			CCommon.SetObjectText(lblStartDate, CRegional.PeriodInfo[i++]);
			CCommon.SetObjectText(lblMessage, CRegional.PeriodInfo[i++]);
			CCommon.SetObjectText(lblDatabaseFileName, CRegional.PeriodInfo[i++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// Row is cached once at open time; btnOk_Click validates this cached row rather than
			// the controls' text.
			Row							= (BindingContext[Table].Current as DataRowView).Row;

			// This box is filled once rather than bound, so it reflects the row as it was when the
			// dialog opened.
			txtDatabaseFileName.Text	= CCommon.GetDatabaseFileName((int)Row["BranchNo"], (int)Row["PeriodNo"]);

			CBinding.SetDataBinding(txtPeriodNo,			"Text",		Table, "PeriodNo");
			CBinding.SetDataBinding(txtPeriodName,			"Text",		Table, "PeriodName");
			CBinding.SetDataBinding(dtpStartDate,			"Value",	Table, "StartDate");
			CBinding.SetDataBinding(dtpEndDate,				"Value",	Table, "EndDate");
			CBinding.SetDataBinding(txtMessage,				"Text",		Table, "Message");
			CBinding.SetDataBinding(chkActive,				"Checked",	Table, "Active");
		}

		protected override void OnClosed(System.EventArgs E)
		{
			base.OnClosed(E);
			
			// Any result other than OK, including Escape through CancelButton, discards the
			// pending edit on the shared binding; for a row begun by AddNew this drops the new
			// row.
			if (this.DialogResult == DialogResult.OK)
			{
				CDataProcesses.UpdateRecord(this.BindingContext, DataAdapter, Table, true);
			}
			else
			{
				BindingContext[Table].CancelCurrentEdit();
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The as-cast yields null for DBNull as well as for a non-string value, so an unset
			// name is caught here together with an empty one.
			if (string.IsNullOrEmpty(Row["PeriodName"] as string))
			{
				MessageBox.Show(this, CRegional.PeriodInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				txtPeriodName.Focus();
			}
			else if (CDataSearch.Search(CTableInfos.Periods, "PeriodName", Row["PeriodName"], (int)Row["RowID"]))
			{
				// Reached when CDataSearch.Search returns true for this PeriodName in the Periods
				// table, given this row's RowID; the dialog stays open with focus on the name box.
				MessageBox.Show(this, CRegional.PeriodInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				txtPeriodName.Focus();
			}
			else
			{
				// DialogResult is set before Close so that OnClosed takes the save branch.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}	
	}
}
