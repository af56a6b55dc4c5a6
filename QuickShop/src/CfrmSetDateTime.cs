/*
 * A modal dialog for picking a date and time in day.month.year hours:minutes:seconds form,
 * starting from the constructor argument. OK copies the picker's value into the public DateTime
 * field and closes with DialogResult.OK. Cancel closes with DialogResult.Cancel and leaves that
 * field at the value passed in.
 */
using System;
using System.Windows.Forms;

namespace QuickShop
{
	/// <summary>
	/// Asks for a date and time, starting from the one passed in; the caller reads DateTime after OK.
	/// </summary>
	public class CfrmSetDateTime : CfrmBaseForm
	{
		#region Fields

		private System.Windows.Forms.Label lblDateTime;
		private System.Windows.Forms.DateTimePicker dtpDateTime;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		public DateTime DateTime;

		#endregion Fields

		#region Constructors

		public CfrmSetDateTime(DateTime DateTime)
		{
			InitializeComponent();
			// SetLanguage runs after InitializeComponent because it relabels the buttons that
			// InitializeComponent creates.
			SetLanguage();

			this.DateTime = DateTime;
			// The picker throws if the value lies outside its MinDate to MaxDate range, so the
			// argument must fall inside it.
			dtpDateTime.Value = DateTime;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion Constructors

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblDateTime = new System.Windows.Forms.Label();
			this.dtpDateTime = new System.Windows.Forms.DateTimePicker();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblDateTime
			// 
			this.lblDateTime.Location = new System.Drawing.Point(8, 10);
			this.lblDateTime.Name = "lblDateTime";
			this.lblDateTime.Size = new System.Drawing.Size(96, 16);
			this.lblDateTime.TabIndex = 0;
			this.lblDateTime.Text = "Tarih / Saat";
			// 
			// dtpDateTime
			// 
			this.dtpDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDateTime.Location = new System.Drawing.Point(112, 8);
			this.dtpDateTime.Name = "dtpDateTime";
			this.dtpDateTime.Size = new System.Drawing.Size(184, 20);
			this.dtpDateTime.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(144, 40);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(224, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// CfrmSetDateTime
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(304, 71);
			this.Controls.Add(this.lblDateTime);
			this.Controls.Add(this.dtpDateTime);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmSetDateTime";
			this.Text = "Tarih / Saat";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Windows Form Designer generated code

		#region Methods

		public override void SetLanguage()
		{
			base.SetLanguage();
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The field is written only here, so it changes only when the user confirms.
			DateTime = dtpDateTime.Value;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion Methods
	}
}
