/*
 * Shows a modal dialog that copies the database file of each checked branch/period entry into a
 * timestamped folder under a chosen directory, optionally zipping each copy and deleting the
 * unzipped file. The static Show sets shared flags and opens the form, whose constructor stores
 * the requested branch and period and fills a checked list from CCommon.GetBranchPeriodInfos. The
 * backup button loops over the checked entries and calls BackupDatabase with one shared timestamp;
 * copy progress drives the progress bar through OnFileProcessStatus. Success closes the form with
 * DialogResult.OK, which Show returns as true.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Framework.IO;
using Framework.Compression;
using Framework.Windows;
using Framework.Exception.Windows;
using Framework.Data;

namespace QuickShop
{
	/// <summary>
	/// CfrmDatabaseBackup
	/// </summary>
	public class CfrmDatabaseBackup : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.CheckBox chkCompressDatabase;
		private System.Windows.Forms.ProgressBar pbProgressBar;
		private System.Windows.Forms.ListBox lstLog;
		private System.Windows.Forms.Label lblMessage;
		public System.Windows.Forms.TextBox txtBackupDirectory;
		private System.Windows.Forms.Button btnBackupDirectory;
		private System.Windows.Forms.Label lblBackupDirectory;
		private System.Windows.Forms.Button btnBackup;
		private System.Windows.Forms.CheckedListBox lbBranches;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.Button btnUnCheckAll;
		private System.Windows.Forms.Button btnCheckAll;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Branch and period passed by the caller; they choose which list entry starts checked, and
		/// a BranchNo of -1 checks every entry.
		/// </summary>
		private int BranchNo;
		private int PeriodNo;
		/// <summary>
		/// Set to the default folder at creation; the backup itself reads the text box, so edits
		/// there take effect.
		/// </summary>
		private string DestinationPath;

		#region ctors&dtor
		public CfrmDatabaseBackup(int BranchNo, int PeriodNo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.BranchNo = BranchNo;
			this.PeriodNo = PeriodNo;
			// Must run after InitializeComponent because it fills the controls created there.
			this.OnCreateForm();
		}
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
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmDatabaseBackup));
			this.btnClose = new System.Windows.Forms.Button();
			this.btnBackup = new System.Windows.Forms.Button();
			this.chkCompressDatabase = new System.Windows.Forms.CheckBox();
			this.pbProgressBar = new System.Windows.Forms.ProgressBar();
			this.lstLog = new System.Windows.Forms.ListBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.txtBackupDirectory = new System.Windows.Forms.TextBox();
			this.btnBackupDirectory = new System.Windows.Forms.Button();
			this.lblBackupDirectory = new System.Windows.Forms.Label();
			this.lbBranches = new System.Windows.Forms.CheckedListBox();
			this.ttToolTip = new System.Windows.Forms.ToolTip();
			this.btnUnCheckAll = new System.Windows.Forms.Button();
			this.btnCheckAll = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(368, 312);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnBackup
			// 
			this.btnBackup.Location = new System.Drawing.Point(288, 312);
			this.btnBackup.Name = "btnBackup";
			this.btnBackup.Size = new System.Drawing.Size(72, 24);
			this.btnBackup.TabIndex = 7;
			this.btnBackup.Text = "&Yedekle";
			this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
			// 
			// chkCompressDatabase
			// 
			this.chkCompressDatabase.Checked = true;
			this.chkCompressDatabase.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCompressDatabase.Location = new System.Drawing.Point(8, 318);
			this.chkCompressDatabase.Name = "chkCompressDatabase";
			this.chkCompressDatabase.Size = new System.Drawing.Size(240, 16);
			this.chkCompressDatabase.TabIndex = 6;
			this.chkCompressDatabase.Text = "Veritabanını sıkıştır";
			// 
			// pbProgressBar
			// 
			this.pbProgressBar.Location = new System.Drawing.Point(8, 208);
			this.pbProgressBar.Name = "pbProgressBar";
			this.pbProgressBar.Size = new System.Drawing.Size(432, 16);
			this.pbProgressBar.TabIndex = 4;
			// 
			// lstLog
			// 
			this.lstLog.IntegralHeight = false;
			this.lstLog.Location = new System.Drawing.Point(8, 232);
			this.lstLog.Name = "lstLog";
			this.lstLog.ScrollAlwaysVisible = true;
			this.lstLog.Size = new System.Drawing.Size(432, 72);
			this.lstLog.TabIndex = 5;
			this.lstLog.DoubleClick += new System.EventHandler(this.lstLog_DoubleClick);
			// 
			// lblMessage
			// 
			this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMessage.Location = new System.Drawing.Point(8, 184);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(432, 16);
			this.lblMessage.TabIndex = 3;
			// 
			// txtBackupDirectory
			// 
			this.txtBackupDirectory.Location = new System.Drawing.Point(136, 8);
			this.txtBackupDirectory.Name = "txtBackupDirectory";
			this.txtBackupDirectory.Size = new System.Drawing.Size(272, 20);
			this.txtBackupDirectory.TabIndex = 0;
			// 
			// btnBackupDirectory
			// 
			this.btnBackupDirectory.Location = new System.Drawing.Point(416, 8);
			this.btnBackupDirectory.Name = "btnBackupDirectory";
			this.btnBackupDirectory.Size = new System.Drawing.Size(24, 24);
			this.btnBackupDirectory.TabIndex = 1;
			this.btnBackupDirectory.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBackupDirectory, "Klasör Seç");
			this.btnBackupDirectory.Click += new System.EventHandler(this.btnBackupDirectory_Click);
			// 
			// lblBackupDirectory
			// 
			this.lblBackupDirectory.Location = new System.Drawing.Point(8, 8);
			this.lblBackupDirectory.Name = "lblBackupDirectory";
			this.lblBackupDirectory.Size = new System.Drawing.Size(120, 16);
			this.lblBackupDirectory.TabIndex = 51;
			this.lblBackupDirectory.Text = "Yedekleme Klasörü";
			// 
			// lbBranches
			// 
			this.lbBranches.IntegralHeight = false;
			this.lbBranches.Location = new System.Drawing.Point(8, 40);
			this.lbBranches.Name = "lbBranches";
			this.lbBranches.Size = new System.Drawing.Size(400, 136);
			this.lbBranches.TabIndex = 2;
			// 
			// btnUnCheckAll
			// 
			this.btnUnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("btnUnCheckAll.Image")));
			this.btnUnCheckAll.Location = new System.Drawing.Point(416, 72);
			this.btnUnCheckAll.Name = "btnUnCheckAll";
			this.btnUnCheckAll.Size = new System.Drawing.Size(24, 23);
			this.btnUnCheckAll.TabIndex = 4;
			this.ttToolTip.SetToolTip(this.btnUnCheckAll, "Tümünü Kaldır");
			this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
			// 
			// btnCheckAll
			// 
			this.btnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckAll.Image")));
			this.btnCheckAll.Location = new System.Drawing.Point(416, 40);
			this.btnCheckAll.Name = "btnCheckAll";
			this.btnCheckAll.Size = new System.Drawing.Size(24, 23);
			this.btnCheckAll.TabIndex = 3;
			this.ttToolTip.SetToolTip(this.btnCheckAll, "Tümünü Seç");
			this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
			// 
			// CfrmDatabaseBackup
			// 
			this.AcceptButton = this.btnBackup;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(448, 343);
			this.Controls.Add(this.btnUnCheckAll);
			this.Controls.Add(this.btnCheckAll);
			this.Controls.Add(this.lbBranches);
			this.Controls.Add(this.txtBackupDirectory);
			this.Controls.Add(this.btnBackupDirectory);
			this.Controls.Add(this.lblBackupDirectory);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lstLog);
			this.Controls.Add(this.pbProgressBar);
			this.Controls.Add(this.chkCompressDatabase);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnBackup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmDatabaseBackup";
			this.Text = "Veritabanı Yedekleme";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region SetLanguage

		public override void SetLanguage()
		{
			base.SetLanguage();
			// scrIndex walks CRegional.DatabaseBackup in order, so these calls must stay in the
			// same order as the entries of that table.
			int scrIndex = 0;

			CCommon.SetObjectText(this, CRegional.DatabaseBackup[scrIndex++]);
			CCommon.SetObjectText(this.lblBackupDirectory, CRegional.DatabaseBackup[scrIndex++]);
			CCommon.SetObjectText(this.chkCompressDatabase, CRegional.DatabaseBackup[scrIndex++]);
			CCommon.SetObjectText(this.btnBackup, CRegional.DatabaseBackup[scrIndex++]);
			CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[3]);
		}

		#endregion

		#region Show
		public static bool Show(int BranchNo, int PeriodNo)
		{
			// The date is recorded before the dialog opens, so it is set even when the user
			// cancels or the backup fails.
			CCommon.TemporarySettings.LastDatabaseBackupDate = DateTime.Today;
			// The flag stays true for the dialog's whole lifetime, and the finally clears it even
			// if construction or ShowDialog throws.
			CCommon.InDatabaseBackup = true;
			try
			{
				using (CfrmDatabaseBackup frmDatabaseBackup = new CfrmDatabaseBackup(BranchNo, PeriodNo))
				{
					return frmDatabaseBackup.ShowDialog(CWindowsHelper.MainForm) == System.Windows.Forms.DialogResult.OK;
				}
			}
			finally
			{
				CCommon.InDatabaseBackup = false;
			}
		}
		#endregion

		#region OnCreateForm
		private void OnCreateForm()
		{
			this.SetLanguage();
			// The default target is a Backups subfolder of the database directory.
			txtBackupDirectory.Text = DestinationPath = Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, @"Backups\");
			CBranchPeriodInfo[] aBranchPeriodInfos = CCommon.GetBranchPeriodInfos(false);
			for (int liIndex = 0; liIndex < aBranchPeriodInfos.Length; liIndex++)
			{
				// An entry is checked when BranchNo is -1 or when both branch and period match;
				// with BranchNo 2 and PeriodNo 5, entry (2,5) is checked and entry (2,4) is not.
				lbBranches.Items.Add(aBranchPeriodInfos[liIndex],
					(this.BranchNo != -1 && (this.BranchNo != aBranchPeriodInfos[liIndex].BranchNo || this.PeriodNo != aBranchPeriodInfos[liIndex].PeriodNo) ? CheckState.Unchecked : CheckState.Checked));
			}
		}
		#endregion

		#region Database Backup

		#region OnFileProcessStatus
		public void OnFileProcessStatus(object sender, CStreamProgressEventArgs e)
		{
			// Converts bytes copied into a percentage; Position 512 of Length 2048 gives 25.
			this.pbProgressBar.Value = (int)(((double)e.Position / (double)e.Length) * 100);
		}
		#endregion

		#region BackupDatabase
		public void BackupDatabase(int BranchNo, int PeriodNo, string Name, DateTime BackupTime)
		{
			CWindowsHelper.LogMessage(this.lstLog, this.lblMessage, "'" + Name + " " + CRegional.DatabaseBackup_Messages[0][CCommon.LanguageIndex]);
			// The folder name comes from BackupTime in "yyyy.MM.dd HH.mm.ss" form, so every
			// database in one run shares the folder and separate runs get separate folders.
			string lsPath = CIOHelper.CreateDirectory(Path.Combine(this.txtBackupDirectory.Text, BackupTime.ToString("yyyy.MM.dd HH.mm.ss")));
			string lsSourceFileName = CCommon.GetDatabaseFileName(BranchNo, PeriodNo);
			string lsDestinationFileName = Path.Combine(lsPath, CDatabase.GetDatabaseFileName(BranchNo, PeriodNo));
			// Progress of this copy is reported to OnFileProcessStatus.
			CIOHelper.CopyFile(lsSourceFileName, lsDestinationFileName, true, this.OnFileProcessStatus);
			if (this.chkCompressDatabase.Checked)
			{
				CWindowsHelper.LogMessage(this.lstLog, this.lblMessage, CRegional.DatabaseBackup_Messages[1][CCommon.LanguageIndex]);
				// The archive sits beside the copy with its extension replaced by .ZIP; the copy
				// is deleted afterwards, so only the archive remains.
				CCompression.CompressFile(Path.ChangeExtension(lsDestinationFileName, ".ZIP"), lsDestinationFileName, (string)null, 1);
				File.Delete(lsDestinationFileName);
			}
		}
		#endregion

		#endregion

		#region EventHandlers
		private void btnBackupDirectory_Click(object sender, System.EventArgs e)
		{
			string lsPath = this.txtBackupDirectory.Text;
			// The current text seeds the folder browser, and the text box changes only when the
			// dialog reports a choice.
			if (CWindowsHelper.ShowFolderBrowserDialog(ref lsPath, this))
			{
				this.txtBackupDirectory.Text = lsPath;
			}
		}
		private void btnBackup_Click(object sender, System.EventArgs e)
		{
			#region Containts
			// With nothing checked, a warning is shown and the form is left unchanged.
			if (this.lbBranches.CheckedItems.Count == 0)
			{
				MessageBox.Show(this, CRegional.DatabaseBackup_Messages[2][CCommon.LanguageIndex],
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			#endregion

			// Disabling the form blocks a second click during the run; the finally re-enables it
			// on every path.
			this.Enabled = false;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				#region Process
				this.pbProgressBar.Maximum = 100;
				this.pbProgressBar.Value = 0;
				// Taken once so that all checked databases land in the same folder.
				DateTime BackupTime = DateTime.Now;
				for (int liIndex = 0; liIndex < this.lbBranches.CheckedItems.Count; liIndex++)
				{
					// Items are the CBranchPeriodInfo objects added in OnCreateForm.
					CBranchPeriodInfo oBranchPeriodInfo = this.lbBranches.CheckedItems[liIndex] as CBranchPeriodInfo;
					this.BackupDatabase(oBranchPeriodInfo.BranchNo, oBranchPeriodInfo.PeriodNo, oBranchPeriodInfo.Name, BackupTime);
				}
				#endregion
			}
			catch (System.Exception ex)
			{
				#region Catch
				// A failure skips the remaining databases, leaves earlier copies in place, and the
				// return keeps the dialog open.
				CWindowsHelper.LogMessage(this.lstLog, this.lblMessage, ex.Message);
				CExceptionWindowsHelper.Show(ex);
				return;
				#endregion
			}
			finally
			{
				this.Enabled = true;
				this.Cursor = Cursors.Default;
			}
			// Reached only when every checked database was backed up.
			CWindowsHelper.LogMessage(this.lstLog, this.lblMessage, CRegional.DatabaseBackup_Messages[3][CCommon.LanguageIndex], true);
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
		private void lstLog_DoubleClick(object sender, System.EventArgs e)
		{
			// -1 means no selection; the message box shows the full log line, which may be wider
			// than the list.
			if (this.lstLog.SelectedIndex != -1)
			{
				MessageBox.Show(this, this.lstLog.Items[this.lstLog.SelectedIndex].ToString(), this.Text);
			}
		}
		private void btnCheckAll_Click(object sender, EventArgs e)
		{
			CCommon.CheckCheckedListBox(this.lbBranches, true);
		}

		private void btnUnCheckAll_Click(object sender, EventArgs e)
		{
			CCommon.CheckCheckedListBox(this.lbBranches, false);
		}
		#endregion
	}
}
