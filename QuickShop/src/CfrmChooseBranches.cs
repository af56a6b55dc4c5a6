/*
 * Shows a modal checklist of the branches in the default view of CCommon.dtBranches and returns
 * the checked ones as a CBranchInfo array. Show creates the form, runs it over the main window and
 * disposes it. btnOk_Click fills BranchInfos and closes with OK only when something is checked.
 * Cancel or closing the window makes Show return null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// A checked list of the loaded branches (CCommon.dtBranches); the checked ones are returned.
	/// </summary>
	public class CfrmChooseBranches : CfrmBaseForm
	{
		private Label lblBranches;
		private CheckedListBox lstBranches;
		private Button btnOk;
		private Button btnCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Stays null until btnOk_Click fills it, and Show reads it only after an OK result.
		/// </summary>
		public CBranchInfo[] BranchInfos;

		public CfrmChooseBranches()
		{
			InitializeComponent();
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblBranches = new System.Windows.Forms.Label();
			this.lstBranches = new System.Windows.Forms.CheckedListBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblBranches
			// 
			this.lblBranches.Location = new System.Drawing.Point(8, 8);
			this.lblBranches.Name = "lblBranches";
			this.lblBranches.Size = new System.Drawing.Size(296, 16);
			this.lblBranches.TabIndex = 0;
			this.lblBranches.Text = "Şubeler / Firmalar";
			// 
			// lstBranches
			// 
			this.lstBranches.CheckOnClick = true;
			this.lstBranches.Location = new System.Drawing.Point(8, 24);
			this.lstBranches.Name = "lstBranches";
			this.lstBranches.Size = new System.Drawing.Size(296, 184);
			this.lstBranches.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(152, 216);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(232, 216);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "İ&ptal";
			// 
			// CfrmChooseBranches
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(312, 248);
			this.Controls.Add(this.lblBranches);
			this.Controls.Add(this.lstBranches);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChooseBranches";
			this.Text = "Şube / Firma Seçimi";
			this.ResumeLayout(false);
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
			for (int i = 0; i < CCommon.dtBranches.DefaultView.Count; i++)
			{
				// Each item is a CBranchInfo, added unchecked in default-view order, so
				// CheckedItems can be copied straight into a CBranchInfo array.
				lstBranches.Items.Add(new CBranchInfo((int)CCommon.dtBranches.DefaultView[i]["BranchNo"], (string)CCommon.dtBranches.DefaultView[i]["BranchName"]), false);
			}
		}

		/// <summary>
		/// Returns the checked branches, or null when the dialog is cancelled.
		/// </summary>
		public new static CBranchInfo[] Show()
		{
			using (CfrmChooseBranches Form = new CfrmChooseBranches())
			{
				if (Form.ShowDialog(CWindowsHelper.MainForm) != DialogResult.OK)
				{
					return null;
				}
				return Form.BranchInfos;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// At least one branch must be checked.
			if (lstBranches.CheckedItems.Count == 0)
			{
				// With nothing checked, the click is ignored and the dialog stays open.
				return;
			}
			BranchInfos = new CBranchInfo[lstBranches.CheckedItems.Count];
			lstBranches.CheckedItems.CopyTo(BranchInfos, 0);
			// btnOk has no DialogResult of its own, so setting it here is what makes Show see OK.
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
