/*
 * Lists Access .mdb databases in a chosen folder whose names follow the QuickShop naming patterns,
 * then compacts and repairs the checked ones, optionally backing each up first. The folder comes
 * from the "DatabaseDirectory" command-line value or a default under Program Files, and every edit
 * of the folder text box rebuilds the list. Start runs CompactRepairDatabase for each checked
 * entry with one shared timestamp, so all backups of a run land in one folder. Progress goes to a
 * log list with the newest entry on top.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Framework.Compression;
using Framework.Data.JetComp;
using Framework.IO;
using Framework.Utils;
using Framework.Windows;

using Framework.Exception.Windows;

#endregion

namespace QuickShop.DatabaseCompactRepair
{
	public class CfrmMain : Form
	{
		#region Static Property Definitions

		/// <summary>
		/// Used both as the directory search pattern and as the suffix of every candidate name
		/// built in GetDatabases.
		/// </summary>
		private static string DatabaseFileNameExt = ".mdb";

		#endregion

		#region Instance Variable Definitions

		private System.ComponentModel.Container components = null;

		private Button btnClose;
		private Button btnStart;
		private Button btnDatabaseDirectory;
		private Label lblDatabaseDirectory;
		public TextBox txtDatabaseDirectory;
		private ListBox lbLog;
		private CheckBox chkBackupDatabase;
		private CheckedListBox lbDatabases;
		private Panel pnlInfo;
		private Label lblInfo;
		private Label lblArrow;

		#endregion

		public CfrmMain()
		{
			InitializeComponent();

			Text = Application.ProductName;

			if (CCommandLineParser.Default["DatabaseDirectory"] != null) txtDatabaseDirectory.Text = CCommandLineParser.Default["DatabaseDirectory"];
			else txtDatabaseDirectory.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Fabrikam\Quick Shop 2.5\Data\");

			// Called explicitly because assigning a text equal to the designer default raises no
			// TextChanged, which would leave the list empty.
			GetDatabases(txtDatabaseDirectory.Text);
		}

		#region Standard User Interface Methods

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmMain));
			this.btnClose = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnDatabaseDirectory = new System.Windows.Forms.Button();
			this.lblDatabaseDirectory = new System.Windows.Forms.Label();
			this.txtDatabaseDirectory = new System.Windows.Forms.TextBox();
			this.lbLog = new System.Windows.Forms.ListBox();
			this.chkBackupDatabase = new System.Windows.Forms.CheckBox();
			this.lbDatabases = new System.Windows.Forms.CheckedListBox();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblArrow = new System.Windows.Forms.Label();
			this.pnlInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(368, 368);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(288, 368);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(72, 24);
			this.btnStart.TabIndex = 5;
			this.btnStart.Text = "&Başla";
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnDatabaseDirectory
			// 
			this.btnDatabaseDirectory.Location = new System.Drawing.Point(416, 56);
			this.btnDatabaseDirectory.Name = "btnDatabaseDirectory";
			this.btnDatabaseDirectory.Size = new System.Drawing.Size(24, 24);
			this.btnDatabaseDirectory.TabIndex = 1;
			this.btnDatabaseDirectory.Text = "...";
			this.btnDatabaseDirectory.Click += new System.EventHandler(this.btnDatabaseDirectory_Click);
			// 
			// lblDatabaseDirectory
			// 
			this.lblDatabaseDirectory.Location = new System.Drawing.Point(8, 56);
			this.lblDatabaseDirectory.Name = "lblDatabaseDirectory";
			this.lblDatabaseDirectory.Size = new System.Drawing.Size(120, 16);
			this.lblDatabaseDirectory.TabIndex = 39;
			this.lblDatabaseDirectory.Text = "Veritabanı Klasörü";
			// 
			// txtDatabaseDirectory
			// 
			this.txtDatabaseDirectory.Location = new System.Drawing.Point(136, 56);
			this.txtDatabaseDirectory.Name = "txtDatabaseDirectory";
			this.txtDatabaseDirectory.Size = new System.Drawing.Size(272, 20);
			this.txtDatabaseDirectory.TabIndex = 0;
			this.txtDatabaseDirectory.Text = "C:\\Program Files\\Fabrikam\\Quick Shop 2.5\\Data\\";
			this.txtDatabaseDirectory.TextChanged += new System.EventHandler(this.txtDatabaseDirectory_TextChanged);
			// 
			// lbLog
			// 
			this.lbLog.IntegralHeight = false;
			this.lbLog.Location = new System.Drawing.Point(8, 232);
			this.lbLog.Name = "lbLog";
			this.lbLog.Size = new System.Drawing.Size(432, 128);
			this.lbLog.TabIndex = 3;
			this.lbLog.DoubleClick += new System.EventHandler(this.lbLog_DoubleClick);
			// 
			// chkBackupDatabase
			// 
			this.chkBackupDatabase.Checked = true;
			this.chkBackupDatabase.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBackupDatabase.Location = new System.Drawing.Point(8, 373);
			this.chkBackupDatabase.Name = "chkBackupDatabase";
			this.chkBackupDatabase.Size = new System.Drawing.Size(232, 16);
			this.chkBackupDatabase.TabIndex = 4;
			this.chkBackupDatabase.Text = "Veritabanlarını Yedekle";
			// 
			// lbDatabases
			// 
			this.lbDatabases.IntegralHeight = false;
			this.lbDatabases.Location = new System.Drawing.Point(8, 88);
			this.lbDatabases.Name = "lbDatabases";
			this.lbDatabases.Size = new System.Drawing.Size(432, 136);
			this.lbDatabases.TabIndex = 2;
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.lblInfo);
			this.pnlInfo.Controls.Add(this.lblArrow);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(448, 48);
			this.pnlInfo.TabIndex = 42;
			// 
			// lblInfo
			// 
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInfo.Location = new System.Drawing.Point(24, 0);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(424, 48);
			this.lblInfo.TabIndex = 33;
			this.lblInfo.Text = resources.GetString("lblInfo.Text");
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblArrow
			// 
			this.lblArrow.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblArrow.Image = ((System.Drawing.Image)(resources.GetObject("lblArrow.Image")));
			this.lblArrow.Location = new System.Drawing.Point(0, 0);
			this.lblArrow.Name = "lblArrow";
			this.lblArrow.Size = new System.Drawing.Size(24, 48);
			this.lblArrow.TabIndex = 34;
			// 
			// CfrmMain
			// 
			this.AcceptButton = this.btnStart;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(448, 399);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.lbDatabases);
			this.Controls.Add(this.chkBackupDatabase);
			this.Controls.Add(this.txtDatabaseDirectory);
			this.Controls.Add(this.lbLog);
			this.Controls.Add(this.btnDatabaseDirectory);
			this.Controls.Add(this.lblDatabaseDirectory);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnStart);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "CfrmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.pnlInfo.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Standard Main Method

		/// <summary>
		/// Windows Forms, including the folder browser dialog, requires a single-threaded
		/// apartment.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.DoEvents();
			Application.Run(new CfrmMain());
		}

		#endregion

		#region Help Methods

		private void btnStart_Click(object sender, EventArgs e)
		{
			if (lbDatabases.CheckedItems.Count == 0)
			{
				MessageBox.Show(
					this,
					"Düzenlenecek / Onarılacak Veritabanı bulunamadı !",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
				);
				return;
			}

			if (MessageBox.Show(
				this,
				"Listedeki veritabanları düzenlenecek / onarılacaktır." + Environment.NewLine + "Bu işlemi yapmak istediğinize emin misiniz ?",
				Application.ProductName,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question
			) == DialogResult.No) return;

			// Taken once per run so every database backed up in this run shares the same
			// timestamped backup folder.
			DateTime BackupTime = DateTime.Now;
			// Disabling the form stops a second start while AddLog pumps messages; the finally
			// block re-enables it even if a call throws.
			Enabled = false;
			try
			{
				lbLog.Items.Clear();
				// CompactRepairDatabase catches its own exceptions and returns false, so one
				// failing database does not stop the loop.
				for (int i = 0; i < lbDatabases.CheckedItems.Count; i++) CompactRepairDatabase(lbDatabases.CheckedItems[i].ToString(), chkBackupDatabase.Checked, BackupTime);
				MessageBox.Show(
					this,
					"İşlem tamamlandı !",
					Application.ProductName
				);
			}
			finally
			{
				Enabled = true;
			}
		}

		#endregion

		#region Help Methods

		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void txtDatabaseDirectory_TextChanged(object sender, EventArgs e)
		{
			GetDatabases(txtDatabaseDirectory.Text);
		}

		private void btnDatabaseDirectory_Click(object sender, EventArgs e)
		{
			string FileName = txtDatabaseDirectory.Text;
			if (CWindowsHelper.ShowFolderBrowserDialog(ref FileName, this)) txtDatabaseDirectory.Text = FileName;
		}

		private void lbLog_DoubleClick(object sender, EventArgs e)
		{
			if (lbLog.SelectedIndex != -1) MessageBox.Show(
					this,
					lbLog.Items[lbLog.SelectedIndex].ToString(),
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information
				);
		}

		private void AddLog(string Message)
		{
			// Inserting at index 0 keeps the newest message on top, and DoEvents repaints the list
			// while the loop is still running.
			lbLog.Items.Insert(0, Message);
			Application.DoEvents();
		}

		#endregion

		#region Help Methods

		/// <summary>
		/// A file is listed only if its full path matches QuickShop.mdb, QuickShop_i.mdb for i from
		/// 1 to 999, or QuickShop_i_k.mdb for i from 0 to 999 and k from 0 to 99. For example,
		/// QuickShop_3_7.mdb matches at i=3, k=7, while Other.mdb is never added.
		/// </summary>
		private void GetDatabases(string DirectoryName)
		{
			lbDatabases.Items.Clear();
			string FileName;
			if (Directory.Exists(DirectoryName)) 
			{
				string[] DatabaseFileNames = Directory.GetFiles(DirectoryName, @"*" + DatabaseFileNameExt);
				for (int j = 0; j < DatabaseFileNames.Length; j++)
				for (int i = 0; i < 1000; i++)
				{
					FileName = Path.Combine(DirectoryName, @"QuickShop");
					if (i > 0) FileName = FileName + @"_" + i.ToString();
					FileName = FileName + DatabaseFileNameExt;
					if (CUtils.InvariantCompare(FileName, DatabaseFileNames[j])) lbDatabases.Items.Add(Path.Combine(DirectoryName, FileName), CheckState.Checked); 
					else
					{
						for(int k = 0; k < 100; k++)
						{
							FileName = Path.Combine(DirectoryName, @"QuickShop") + @"_" + i.ToString() + @"_" + k.ToString() + DatabaseFileNameExt;
							if (CUtils.InvariantCompare(FileName, DatabaseFileNames[j])) lbDatabases.Items.Add(Path.Combine(DirectoryName, FileName), CheckState.Checked); 
						}
					}
				}
			}
			// Checked even when the folder itself does not exist, so an Empty\QuickShop.mdb under
			// that path can still appear.
			FileName = Path.Combine(DirectoryName, @"Empty\QuickShop" + DatabaseFileNameExt);
			if (File.Exists(FileName)) lbDatabases.Items.Add(FileName, CheckState.Checked);
		}

		#endregion
		
		#region Database Methods

		private void BackupDatabase(string FileName, DateTime BackupTime)
		{
			AddLog("Veritabanı yedekleniyor.");
			// Backups go into Backups\<timestamp> beside the database, and the format uses dots so
			// the folder name has no colons.
			string DirectoryName = CIOHelper.CreateDirectory(Path.Combine(Path.Combine(Path.GetDirectoryName(FileName), "Backups"), BackupTime.ToString("yyyy.MM.dd HH.mm.ss")));
			string BackupFileName = Path.Combine(DirectoryName, Path.GetFileName(FileName));
			// Overwrites an earlier copy of the same name in that folder.
			File.Copy(FileName, BackupFileName, true);
			AddLog("Yedeklenen veritabanı sıkıştırılıyor.");
			// The copy is packed into a .ZIP of the same base name, and the uncompressed copy is
			// then deleted, leaving only the archive.
			CCompression.CompressFile(
				Path.ChangeExtension(BackupFileName, ".ZIP"), 
				BackupFileName,
				null,
				1
			);
			File.Delete(BackupFileName);
		}

		/// <summary>
		/// Returns true only if the compact call reports success. A false result or any exception
		/// is logged and shown, and false is returned instead of throwing.
		/// </summary>
		public bool CompactRepairDatabase(string FileName, bool Backup, DateTime BackupTime)
		{
			AddLog("'" + FileName + "' veritabanı düzenleniyor / onarılıyor.");
			try
			{
				// Runs before compaction, so an exception during backup goes to the catch and the
				// database is not compacted.
				if (Backup) BackupDatabase(FileName, BackupTime);
				if (!CJetCompHelper.CompactDatabase(FileName, "", "DATABASE_PASSWORD_PLACEHOLDER"))
				{
					string MessageString = "'" + FileName + "' veritabanı düzenlenemedi / onarılamadı !";
					AddLog(MessageString);
					MessageBox.Show(
						this,
						MessageString,
						Application.ProductName,
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation
					);
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				AddLog(ex.Message);
				CExceptionWindowsHelper.Show(ex);
				return false;
			}
		}

		#endregion
	}
}
