/*
 * A modal dialog for a whole number, starting from the constructor argument in a NumericUpDown
 * that runs from 0 to int.MaxValue. OK stores the control's value in DocumentNo and closes with
 * DialogResult.OK. Cancel closes with DialogResult.Cancel and keeps the number passed in.
 */
using System;
using System.Windows.Forms;

namespace QuickShop
{
	/// <summary>
	/// Asks for a document number, starting from the one passed in; the caller reads DocumentNo after OK.
	/// </summary>
	public class CfrmSetDocumentNo : CfrmBaseForm
	{
		#region Fields

		private System.Windows.Forms.Label lblDocumentNo;
		private System.Windows.Forms.NumericUpDown nudDocumentNo;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		public int DocumentNo;

		#endregion Fields

		#region Constructors

		public CfrmSetDocumentNo(int DocumentNo)
		{
			InitializeComponent();
			SetLanguage();

			this.DocumentNo = DocumentNo;
			// The control's Minimum stays at its default of 0 and its Maximum is int.MaxValue, so
			// a negative DocumentNo makes this assignment throw.
			nudDocumentNo.Value = DocumentNo;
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
			this.lblDocumentNo = new System.Windows.Forms.Label();
			this.nudDocumentNo = new System.Windows.Forms.NumericUpDown();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudDocumentNo)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDocumentNo
			// 
			this.lblDocumentNo.Location = new System.Drawing.Point(8, 10);
			this.lblDocumentNo.Name = "lblDocumentNo";
			this.lblDocumentNo.Size = new System.Drawing.Size(96, 16);
			this.lblDocumentNo.TabIndex = 0;
			this.lblDocumentNo.Text = "Belge No";
			// 
			// nudDocumentNo
			// 
			this.nudDocumentNo.Maximum = new decimal(int.MaxValue);
			this.nudDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudDocumentNo.Location = new System.Drawing.Point(112, 8);
			this.nudDocumentNo.Name = "nudDocumentNo";
			this.nudDocumentNo.Size = new System.Drawing.Size(184, 20);
			this.nudDocumentNo.TabIndex = 1;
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
			// CfrmSetDocumentNo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(304, 71);
			this.Controls.Add(this.lblDocumentNo);
			this.Controls.Add(this.nudDocumentNo);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmSetDocumentNo";
			this.Text = "Belge No";
			((System.ComponentModel.ISupportInitialize)(this.nudDocumentNo)).EndInit();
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
			// The cast cannot overflow because the control's range ends at int.MaxValue.
			// DecimalPlaces stays at 0, so the value is a whole number.
			DocumentNo = (int)nudDocumentNo.Value;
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
