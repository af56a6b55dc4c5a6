/*
 * Edits the current row of a report-assignment table supplied by the caller, binding its report
 * number, report name, shortcut and direct-print flag to controls. The report can be changed only
 * through CfrmChooseReport, whose result is written both to the row and to the read-only text
 * boxes. OK is refused while ReportNo is 0. When the form closes, an OK result saves the row
 * through the caller's adapter, and any other result cancels the pending edit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;

using Framework;
using Framework.IO;
using Framework.Data;
using Framework.Utils;
using Framework.Windows;
using Framework.Cryptography;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmReportAssignmentInfo.
	/// </summary>
	public class CfrmReportAssignmentInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtReportName;
		private System.Windows.Forms.Label lblReportName;
		private System.Windows.Forms.Button btnChooseReport;
		private System.Windows.Forms.Button btnChooseReport2;
		public System.Windows.Forms.TextBox txtReportNo;
		private System.Windows.Forms.Label lblReportNo;
		private System.Windows.Forms.Label lblShortcut;
		private System.Windows.Forms.ComboBox cmbShortcut;
		private System.Windows.Forms.CheckBox chkDirectPrint;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private OleDbDataAdapter DataAdapter;
		private DataTable Table;

		/// <summary>
		/// The row that was current in the caller's binding context when the form opened; the
		/// choose-report handler and the OK check read and write it directly.
		/// </summary>
		private DataRow Row;

		public CfrmReportAssignmentInfo(System.Windows.Forms.BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must be assigned before OnCreateForm so the bindings and the current row come from
			// the caller's context and not from the form's own.
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;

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
			this.txtReportName = new System.Windows.Forms.TextBox();
			this.lblReportName = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnChooseReport = new System.Windows.Forms.Button();
			this.btnChooseReport2 = new System.Windows.Forms.Button();
			this.txtReportNo = new System.Windows.Forms.TextBox();
			this.lblReportNo = new System.Windows.Forms.Label();
			this.lblShortcut = new System.Windows.Forms.Label();
			this.cmbShortcut = new System.Windows.Forms.ComboBox();
			this.chkDirectPrint = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// txtReportName
			// 
			this.txtReportName.Location = new System.Drawing.Point(136, 40);
			this.txtReportName.Name = "txtReportName";
			this.txtReportName.ReadOnly = true;
			this.txtReportName.Size = new System.Drawing.Size(168, 20);
			this.txtReportName.TabIndex = 2;
			this.txtReportName.TabStop = false;
			// 
			// lblReportName
			// 
			this.lblReportName.Location = new System.Drawing.Point(8, 40);
			this.lblReportName.Name = "lblReportName";
			this.lblReportName.Size = new System.Drawing.Size(120, 16);
			this.lblReportName.TabIndex = 31;
			this.lblReportName.Text = "Rapor Adı";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 133);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 133);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnChooseReport
			// 
			this.btnChooseReport.Location = new System.Drawing.Point(312, 8);
			this.btnChooseReport.Name = "btnChooseReport";
			this.btnChooseReport.Size = new System.Drawing.Size(24, 24);
			this.btnChooseReport.TabIndex = 1;
			this.btnChooseReport.Text = "...";
			this.btnChooseReport.Click += new System.EventHandler(this.btnChooseReport_Click);
			// 
			// btnChooseReport2
			// 
			this.btnChooseReport2.Location = new System.Drawing.Point(312, 40);
			this.btnChooseReport2.Name = "btnChooseReport2";
			this.btnChooseReport2.Size = new System.Drawing.Size(24, 24);
			this.btnChooseReport2.TabIndex = 3;
			this.btnChooseReport2.Text = "...";
			this.btnChooseReport2.Click += new System.EventHandler(this.btnChooseReport_Click);
			// 
			// txtReportNo
			// 
			this.txtReportNo.Location = new System.Drawing.Point(136, 8);
			this.txtReportNo.Name = "txtReportNo";
			this.txtReportNo.ReadOnly = true;
			this.txtReportNo.Size = new System.Drawing.Size(168, 20);
			this.txtReportNo.TabIndex = 0;
			this.txtReportNo.TabStop = false;
			this.txtReportNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReportNo
			// 
			this.lblReportNo.Location = new System.Drawing.Point(8, 8);
			this.lblReportNo.Name = "lblReportNo";
			this.lblReportNo.Size = new System.Drawing.Size(120, 16);
			this.lblReportNo.TabIndex = 34;
			this.lblReportNo.Text = "Rapor No";
			// 
			// lblShortcut
			// 
			this.lblShortcut.Location = new System.Drawing.Point(8, 72);
			this.lblShortcut.Name = "lblShortcut";
			this.lblShortcut.Size = new System.Drawing.Size(120, 16);
			this.lblShortcut.TabIndex = 36;
			this.lblShortcut.Text = "Kısayol";
			// 
			// cmbShortcut
			// 
			this.cmbShortcut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShortcut.FormattingEnabled = true;
			this.cmbShortcut.Location = new System.Drawing.Point(136, 72);
			this.cmbShortcut.Name = "cmbShortcut";
			this.cmbShortcut.Size = new System.Drawing.Size(200, 21);
			this.cmbShortcut.TabIndex = 4;
			// 
			// chkDirectPrint
			// 
			this.chkDirectPrint.AutoSize = true;
			this.chkDirectPrint.Location = new System.Drawing.Point(11, 106);
			this.chkDirectPrint.Name = "chkDirectPrint";
			this.chkDirectPrint.Size = new System.Drawing.Size(86, 17);
			this.chkDirectPrint.TabIndex = 5;
			this.chkDirectPrint.Text = "Direkt Yazdır";
			this.chkDirectPrint.UseVisualStyleBackColor = true;
			// 
			// CfrmReportAssignmentInfo
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(346, 167);
			this.Controls.Add(this.chkDirectPrint);
			this.Controls.Add(this.cmbShortcut);
			this.Controls.Add(this.lblShortcut);
			this.Controls.Add(this.btnChooseReport2);
			this.Controls.Add(this.txtReportNo);
			this.Controls.Add(this.lblReportNo);
			this.Controls.Add(this.btnChooseReport);
			this.Controls.Add(this.txtReportName);
			this.Controls.Add(this.lblReportName);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmReportAssignmentInfo";
			this.Text = "Rapor Atama Bilgisi";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// Every Shortcut enum value is listed so the bound Shortcut column can be shown as the
			// selected item.
			foreach (Shortcut item in System.Enum.GetValues(typeof(Shortcut)))
				cmbShortcut.Items.Add(item);

			CBinding.SetDataBinding(txtReportNo, "Text", Table, "ReportNo");
			CBinding.SetDataBinding(txtReportName, "Text", Table, "ReportName");
			CBinding.SetShortcutBinding(cmbShortcut, "SelectedItem", Table, "Shortcut");
			CBinding.SetDataBinding(chkDirectPrint, "Checked", Table, "DirectPrint");

			Row = ((DataRowView)BindingContext[Table].Current).Row;
			// The column stores an int, which is cast to Shortcut to match the combo items.
			cmbShortcut.SelectedItem = (Shortcut)(int)Row["Shortcut"];
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			// Because saving happens here, closing by the window button or Escape cancels the
			// edit, since DialogResult is then not OK.
			if (DialogResult == DialogResult.OK)
				CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, true);
			else
				BindingContext[Table].CancelCurrentEdit();
		}

		private void btnChooseReport_Click(object sender, System.EventArgs e)
		{
			int ReportNo = (int)Row["ReportNo"];
			string ReportName = "";

			if (CfrmChooseReport.Show(ref ReportNo, ref ReportName))
			{
				Row["ReportNo"] = ReportNo;
				Row["ReportName"] = ReportName;

				// The text boxes are set along with the row so the new values show at once.
				txtReportNo.Text = ReportNo.ToString();
				txtReportName.Text = ReportName;
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Stops an assignment with no report chosen from being saved; the form stays open with
			// focus on the report number box.
			if ((int)Row["ReportNo"] == 0)
			{
				MessageBox.Show(this, CRegional.ReportAssignmentInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtReportNo.Focus();
			}
			else
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
