/*
 * Replaces the current branch and period database file with a user-chosen backup, given either as
 * an .mdb file or as a .zip archive holding exactly one .mdb entry. A zip is first extracted next
 * to the archive, and the extracted file is deleted after a successful restore. The shared
 * CCommon.Connection is closed while the file is copied over the live database, and copy progress
 * drives the progress bar through OnFileProcessStatus. If the connection cannot be reopened the
 * program exits. Other errors are logged and shown, and the dialog stays open.
 */
using Framework.Data.Jro;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Utils;
using System.IO;
using Framework.Compression;
using Framework.Exception.Windows;
using Framework.Data.Adox;

namespace QuickShop
{
	public class CfrmDatabaseRestore : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ProgressBar pbProgressBar;
		private System.Windows.Forms.ListBox lstLog;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnRestore;
		private System.Windows.Forms.OpenFileDialog fdOpenFile;
		public System.Windows.Forms.TextBox txtFileName;
		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.Button btnFileName;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.ComponentModel.IContainer components;

		#region Constructors / Destructor

		/// <summary>
		/// SetLanguage runs after InitializeComponent so the regional texts replace the designer's
		/// Turkish captions.
		/// </summary>
		public CfrmDatabaseRestore(
			) : base(
			)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			SetLanguage();
		}

		protected override void Dispose(
			bool disposing
			)
		{
			if (disposing)
				if ( components != null )
					components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnRestore = new System.Windows.Forms.Button();
			this.pbProgressBar = new System.Windows.Forms.ProgressBar();
			this.lstLog = new System.Windows.Forms.ListBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.btnFileName = new System.Windows.Forms.Button();
			this.lblFileName = new System.Windows.Forms.Label();
			this.fdOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(368, 168);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnRestore
			// 
			this.btnRestore.Location = new System.Drawing.Point(288, 168);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new System.Drawing.Size(72, 24);
			this.btnRestore.TabIndex = 4;
			this.btnRestore.Text = "Geri Yükle";
			this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
			// 
			// pbProgressBar
			// 
			this.pbProgressBar.Location = new System.Drawing.Point(8, 64);
			this.pbProgressBar.Name = "pbProgressBar";
			this.pbProgressBar.Size = new System.Drawing.Size(432, 16);
			this.pbProgressBar.TabIndex = 46;
			// 
			// lstLog
			// 
			this.lstLog.IntegralHeight = false;
			this.lstLog.Location = new System.Drawing.Point(8, 88);
			this.lstLog.Name = "lstLog";
			this.lstLog.ScrollAlwaysVisible = true;
			this.lstLog.Size = new System.Drawing.Size(432, 72);
			this.lstLog.TabIndex = 47;
			this.lstLog.DoubleClick += new System.EventHandler(this.lstLog_DoubleClick);
			// 
			// lblMessage
			// 
			this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMessage.Location = new System.Drawing.Point(8, 40);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(432, 16);
			this.lblMessage.TabIndex = 48;
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(160, 8);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(248, 20);
			this.txtFileName.TabIndex = 0;
			this.txtFileName.Text = "";
			// 
			// btnFileName
			// 
			this.btnFileName.Location = new System.Drawing.Point(416, 8);
			this.btnFileName.Name = "btnFileName";
			this.btnFileName.Size = new System.Drawing.Size(24, 24);
			this.btnFileName.TabIndex = 1;
			this.btnFileName.Text = "...";
			this.ttToolTip.SetToolTip(this.btnFileName, "Dosya Seç");
			this.btnFileName.Click += new System.EventHandler(this.btnFileName_Click);
			// 
			// lblFileName
			// 
			this.lblFileName.Location = new System.Drawing.Point(8, 8);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(144, 16);
			this.lblFileName.TabIndex = 51;
			this.lblFileName.Text = "Dosya Adı";
			// 
			// fdOpenFile
			// 
			this.fdOpenFile.Filter = "Mdb and Zip Files|*.mdb;*.zip|Mdb Files|*.mdb|Zip Files|*.zip";
			// 
			// CfrmDatabaseRestore
			// 
			this.AcceptButton = this.btnRestore;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(448, 199);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.btnFileName);
			this.Controls.Add(this.lblFileName);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lstLog);
			this.Controls.Add(this.pbProgressBar);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnRestore);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmDatabaseRestore";
			this.Text = "Veritabanı Geri Yükleme";
			this.ResumeLayout(false);

		}

		#endregion

		public override void SetLanguage(
			)
		{
			base.SetLanguage();

			// Entries are read in a fixed order (form title, file label, restore button), so
			// CRegional.DatabaseRestore must keep this order.
			Int32 Index = 0;

			CCommon.SetObjectText(this, CRegional.DatabaseRestore[Index++]);
			CCommon.SetObjectText(this.lblFileName, CRegional.DatabaseRestore[Index++]);
			CCommon.SetObjectText(this.btnRestore, CRegional.DatabaseRestore[Index++]);
			CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[3]);
		}

		/// <summary>
		/// The using block disposes the dialog after it closes, since ShowDialog does not.
		/// </summary>
		public static void Show(
			IWin32Window Owner
			)
		{
			using (CfrmDatabaseRestore Temp = new CfrmDatabaseRestore())
			{
				Temp.ShowDialog(Owner);
			}
		}

		/// <summary>
		/// Progress callback for the file copy; it turns the copied position into a percentage, for
		/// example 512 of 2048 bytes gives 0.25 × 100 = 25.
		/// </summary>
		public void OnFileProcessStatus(
			System.Object sender,
			Framework.IO.CStreamProgressEventArgs e
			)
		{
			this.pbProgressBar.Value = (int) ((e.Position/(double) e.Length)*100);
		}

		private void btnRestore_Click(System.Object sender, System.EventArgs e)
		{
			string FileName = this.txtFileName.Text.Trim();

			// The name is trimmed first, so input made only of spaces counts as empty.
			if (FileName.Length == 0)
			{
				MessageBox.Show(
					this,
					CRegional.DatabaseRestore_Messages[0][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
					);
				this.txtFileName.Focus();

				return;
			}

			// A missing file is caught here, before the connection is closed, so the live database
			// is left untouched.
			if (!File.Exists(FileName))
			{
				MessageBox.Show(
					this,
					CRegional.DatabaseRestore_Messages[1][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
					);
				this.txtFileName.Focus();
				
				return;
			}

			Enabled = false;
			Cursor = Cursors.WaitCursor;

			try
			{
				string DatabaseName;

				// Only a .ZIP extension takes the archive path; any other extension is copied as
				// given.
				bool CompressedFile = CUtils.InvariantCompare(Path.GetExtension(FileName), ".ZIP");
				if (CompressedFile)
				{
					CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.DatabaseRestore_Messages[2][CCommon.LanguageIndex]);
				
					string[] Files = CCompression.GetCompressedFiles(FileName, null);
					// An empty archive and an archive with several entries are both refused,
					// because the restore copies a single database file.
					if (Files.Length == 0)
					{
						CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.DatabaseRestore_Messages[3][CCommon.LanguageIndex], true);
						return;
					}
					if (Files.Length > 1)
					{
						CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.DatabaseRestore_Messages[4][CCommon.LanguageIndex], true);
						return;
					}
					// The one entry must be an .mdb file, or nothing is extracted.
					if (!CUtils.InvariantCompare(Path.GetExtension(Files[0]), ".mdb"))
					{
						CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.DatabaseRestore_Messages[5][CCommon.LanguageIndex], true);
						return;
					}

					// Extracts into the archive's own folder, and the single extracted path
					// becomes the copy source.
					Files = CCompression.DeCompressFile(FileName, Path.GetDirectoryName(FileName), true, null);
					DatabaseName = Files[0];
				}
				else
					DatabaseName = FileName;

				// The shared connection must be closed before the database file is overwritten.
				CCommon.Connection.Close();

				try
				{
					CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.DatabaseRestore_Messages[6][CCommon.LanguageIndex]);
					// Overwrites the current branch and period database with the chosen file and
					// reports progress to OnFileProcessStatus.
					Framework.IO.CIOHelper.CopyFile(DatabaseName, CCommon.GetDatabaseFileName(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo), true, new Framework.IO.CStreamProgressEventHandler(this.OnFileProcessStatus));
					CCommon.Connection.Open();
				}
				catch (System.Exception ex)
				{
					CWindowsHelper.LogMessage(lstLog, lblMessage, ex.Message);
					CExceptionWindowsHelper.Show(ex);
					// If the copy or the reopen fails, the program is left without a usable
					// connection, so it exits.
					Application.Exit();
					return;
				}
				
				CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.DatabaseRestore_Messages[7][CCommon.LanguageIndex], true);

				// Only a file this method extracted is deleted, never a chosen .mdb file.
				if (CompressedFile)
					File.Delete(DatabaseName);
			}
			catch (System.Exception ex)
			{
				// Errors raised before the connection was closed (reading or extracting the
				// archive) end up here; the dialog stays open without an OK result.
				CWindowsHelper.LogMessage(lstLog, lblMessage, ex.Message);
				CExceptionWindowsHelper.Show(ex);
				return;
			}
			finally
			{
				Enabled = true;
				Cursor = Cursors.Default;
			}

			DialogResult = DialogResult.OK;

			Close();
		}

		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;

			Close();
		}

		private void lstLog_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// With no line selected (index -1) nothing is shown; otherwise the full log line
			// appears in a message box, which helps with long messages.
			if (this.lstLog.SelectedIndex != -1)
				MessageBox.Show(this, this.lstLog.Items[this.lstLog.SelectedIndex].ToString(), Text);
		}

		private void btnFileName_Click(System.Object sender, System.EventArgs e)
		{
			// Starts browsing in the Backups folder under the configured database directory when
			// that folder exists, otherwise in the application folder.
			string InitialDirectory = Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, @"Backups\");
			if (Directory.Exists(InitialDirectory))
				this.fdOpenFile.InitialDirectory = InitialDirectory;
			else
				this.fdOpenFile.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;

			// Cancelling the file dialog leaves the typed file name unchanged.
			if (this.fdOpenFile.ShowDialog(this) != DialogResult.OK)
				return;

			this.txtFileName.Text = this.fdOpenFile.FileName;
		}
	}
}
