/*
 * Modal picker that shows a report tree, preselects the report number passed in, and returns the
 * chosen report's number and display text. The static Show creates the form, whose constructor
 * stores the incoming number and then loads the tree and selects that node. OK is enabled only
 * while the selected node's tag has a nonzero ItemId, and double-click or Enter on the tree go
 * through the same OK button. Show copies the chosen values into its ref arguments only when the
 * dialog ends with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;

using Framework;
using Framework.IO;
using Framework.Data;
using Framework.Utils;
using Framework.Windows;
using Framework.Serialization;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmChooseReport.
	/// </summary>
	public class CfrmChooseReport : CfrmBaseForm
	{
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		private System.ComponentModel.IContainer components;
		private CucReportTree ReportTree;
		/// <summary>
		/// Holds the number to preselect until OK is clicked, then the chosen node's ItemId; Show
		/// reads it back after the dialog closes.
		/// </summary>
		private int ReportNo;
		private string ReportName = "";

		public CfrmChooseReport(int ReportNo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must be stored before OnCreateForm runs, because that method passes this value to
			// SelectNode.
			this.ReportNo = ReportNo;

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
			this.ReportTree = new CucReportTree();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 373);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(352, 40);
			this.pnlButtons.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(272, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Enabled = false;
			this.btnOk.Location = new System.Drawing.Point(192, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// ReportTree
			// 
			this.ReportTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReportTree.Location = new System.Drawing.Point(0, 0);
			this.ReportTree.Name = "ReportTree";
			this.ReportTree.Size = new System.Drawing.Size(352, 373);
			this.ReportTree.TabIndex = 0;
			// 
			// CfrmChooseReport
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(352, 413);
			this.Controls.Add(this.ReportTree);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(360, 440);
			this.Name = "CfrmChooseReport";
			this.Text = "Rapor Seçimi";
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;
			CCommon.SetObjectText(this, CRegional.ChooseReport[i++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		public static bool Show(ref int ReportNo, ref string ReportName)
		{
			using (CfrmChooseReport frmChooseReport = new CfrmChooseReport(ReportNo))
			{
				// On Cancel or close, the caller's ref arguments are left as they were and false
				// is returned.
				if (frmChooseReport.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK)
				{
					ReportNo = frmChooseReport.ReportNo;
					ReportName = frmChooseReport.ReportName;
					return true;
				}
				else
					return false;
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();

			ReportTree.Reports.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(Reports_AfterSelect);
			ReportTree.Reports.DoubleClick += new System.EventHandler(Reports_DoubleClick);
			ReportTree.Reports.KeyDown += new System.Windows.Forms.KeyEventHandler(Reports_KeyDown);

			// Loading must come before SelectNode so the node for ReportNo can be found; the
			// selection raises AfterSelect, which sets whether OK is enabled.
			ReportTree.LoadReports();
			ReportTree.SelectNode(ReportNo);
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// OK is enabled only while a node with a nonzero ItemId is selected, so SelectedNode
			// and its CReportInfo tag are present when this runs.
			ReportNo = ((CReportInfo)ReportTree.Reports.SelectedNode.Tag).ItemId;
			ReportName = ReportTree.Reports.SelectedNode.Text;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void Reports_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// A node whose tag has ItemId 0 cannot be chosen: selecting it disables OK, and
			// double-click or Enter then do nothing.
			btnOk.Enabled = ((CReportInfo)e.Node.Tag).ItemId != 0;
		}

		private void Reports_DoubleClick(object sender, System.EventArgs e)
		{
			// Going through PerformClick keeps a single path for accepting a choice, and the
			// Enabled check stops a zero-ItemId node from being chosen.
			if (btnOk.Enabled)
				btnOk.PerformClick();
		}

		private void Reports_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && btnOk.Enabled)
				btnOk.PerformClick();
		}
	}
}
