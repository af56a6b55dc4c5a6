/*
 * A Windows Forms tool that upgrades the schema and Version row of the Jet database files in a
 * chosen folder, and of the template in its Empty subfolder, to DatabaseVersion. btnStart_Click
 * picks the files by name and calls ConvertDatabase on each one. ConvertDatabase optionally zips a
 * backup, reads the Version table and skips files that are already current. Otherwise it edits
 * columns through ADOX, writes the new version and compacts the file, restoring the backup on an
 * exception. Progress text from this form and from AdoxHelper's Explanation event goes into lbLog,
 * with the newest entry on top.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ADOX;
using ADODB;
using Framework.Utils;
using Framework.Exception;
using Framework.Data.Adox;
using Framework.Compression;
using Framework.IO;
using Framework.Windows;

namespace QuickShop.DatabaseConverter {
	public partial class CfrmMain : System.Windows.Forms.Form {
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnDatabaseDirectory;
		private System.Windows.Forms.Label lblDatabaseDirectory;
		public System.Windows.Forms.TextBox txtDatabaseDirectory;
		private System.Windows.Forms.ListBox lbLog;
		public System.Windows.Forms.TextBox txtDatabaseFile;
		private System.Windows.Forms.Label lblDatabaseFile;
		/// <summary>
		/// When checked, each file is zipped before conversion and restored from that zip if
		/// conversion throws.
		/// </summary>
		private System.Windows.Forms.CheckBox chkBackupDatabase;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Target version: it is shown in the title, files whose Version row is at or above it are
		/// skipped, and it is written into the Version table after conversion.
		/// </summary>
		private System.Version DatabaseVersion = new Version(2, 5, 0, 42);
		private System.Version DatabaseVersion25012 = new Version(2, 5, 0, 12);
		private System.Version DatabaseVersion25024 = new Version(2, 5, 0, 24);
		private System.Version DatabaseVersion25039 = new Version(2, 5, 0, 39);
		/// <summary>
		/// Set only when the command line supplies DatabaseDirectory; it enables the offer to
		/// launch QuickShop.exe once the run finishes.
		/// </summary>
		private bool DatabaseDirectoryPassed = false;
		private CAdoxHelper AdoxHelper = new CAdoxHelper();

		public CfrmMain() {
			// Required for Windows Form Designer support
			InitializeComponent();

			Text = Application.ProductName + " - " + DatabaseVersion.ToString();
			CExceptionHelper.ProducerEMail = "support@vendor.example";

			// Messages the helper raises during schema edits are routed to the log list.
			AdoxHelper.Explanation += new CExplanationEventHandler(OnExplanation);

			if (CCommandLineParser.Default["DatabaseDirectory"] != null) {
				txtDatabaseDirectory.Text = CCommandLineParser.Default["DatabaseDirectory"];
				DatabaseDirectoryPassed = true;
			}
			else
				txtDatabaseDirectory.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Velnerel\Quick Shop 2.5\Data\");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmMain));
			this.btnClose = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnDatabaseDirectory = new System.Windows.Forms.Button();
			this.lblDatabaseDirectory = new System.Windows.Forms.Label();
			this.txtDatabaseDirectory = new System.Windows.Forms.TextBox();
			this.lbLog = new System.Windows.Forms.ListBox();
			this.txtDatabaseFile = new System.Windows.Forms.TextBox();
			this.lblDatabaseFile = new System.Windows.Forms.Label();
			this.chkBackupDatabase = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// btnClose
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(368, 208);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// btnStart
			this.btnStart.Location = new System.Drawing.Point(288, 208);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(72, 24);
			this.btnStart.TabIndex = 5;
			this.btnStart.Text = "&Başla";
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// btnDatabaseDirectory
			this.btnDatabaseDirectory.Location = new System.Drawing.Point(416, 8);
			this.btnDatabaseDirectory.Name = "btnDatabaseDirectory";
			this.btnDatabaseDirectory.Size = new System.Drawing.Size(24, 24);
			this.btnDatabaseDirectory.TabIndex = 1;
			this.btnDatabaseDirectory.Text = "...";
			this.btnDatabaseDirectory.Click += new System.EventHandler(this.btnDatabaseDirectory_Click);
			// lblDatabaseDirectory
			this.lblDatabaseDirectory.Location = new System.Drawing.Point(8, 8);
			this.lblDatabaseDirectory.Name = "lblDatabaseDirectory";
			this.lblDatabaseDirectory.Size = new System.Drawing.Size(120, 16);
			this.lblDatabaseDirectory.TabIndex = 39;
			this.lblDatabaseDirectory.Text = "Veritabanı Klasörü";
			// txtDatabaseDirectory
			this.txtDatabaseDirectory.Location = new System.Drawing.Point(136, 8);
			this.txtDatabaseDirectory.Name = "txtDatabaseDirectory";
			this.txtDatabaseDirectory.Size = new System.Drawing.Size(272, 20);
			this.txtDatabaseDirectory.TabIndex = 0;
			this.txtDatabaseDirectory.Text = "C:\\Program Files\\Velnerel\\Quick Shop 2.5\\Data\\";
			// lbLog
			this.lbLog.IntegralHeight = false;
			this.lbLog.Location = new System.Drawing.Point(8, 72);
			this.lbLog.Name = "lbLog";
			this.lbLog.Size = new System.Drawing.Size(432, 128);
			this.lbLog.TabIndex = 3;
			this.lbLog.DoubleClick += new System.EventHandler(this.lbLog_DoubleClick);
			// txtDatabaseFile
			this.txtDatabaseFile.Location = new System.Drawing.Point(136, 40);
			this.txtDatabaseFile.Name = "txtDatabaseFile";
			this.txtDatabaseFile.ReadOnly = true;
			this.txtDatabaseFile.Size = new System.Drawing.Size(304, 20);
			this.txtDatabaseFile.TabIndex = 2;
			// lblDatabaseFile
			this.lblDatabaseFile.Location = new System.Drawing.Point(8, 40);
			this.lblDatabaseFile.Name = "lblDatabaseFile";
			this.lblDatabaseFile.Size = new System.Drawing.Size(120, 16);
			this.lblDatabaseFile.TabIndex = 41;
			this.lblDatabaseFile.Text = "Veritabanı Dosyası";
			// chkBackupDatabase
			this.chkBackupDatabase.Checked = true;
			this.chkBackupDatabase.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBackupDatabase.Location = new System.Drawing.Point(8, 212);
			this.chkBackupDatabase.Name = "chkBackupDatabase";
			this.chkBackupDatabase.Size = new System.Drawing.Size(232, 16);
			this.chkBackupDatabase.TabIndex = 4;
			this.chkBackupDatabase.Text = "Veritabanlarını Yedekle";
			// CfrmMain
			this.AcceptButton = this.btnStart;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(448, 239);
			this.Controls.Add(this.chkBackupDatabase);
			this.Controls.Add(this.txtDatabaseFile);
			this.Controls.Add(this.txtDatabaseDirectory);
			this.Controls.Add(this.lblDatabaseFile);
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
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.DoEvents();
			Application.Run(new CfrmMain());
		}

		/// <summary>
		/// Converts every matching database in the folder, then the Empty template, all with one
		/// shared backup timestamp.
		/// </summary>
		private void btnStart_Click(object sender, System.EventArgs e) {
			if (MessageBox.Show(this, "Seçtiğiniz klasör ve altındaki 'Empty' klasörü içerisindeki veritabanları yeni versiyona ait veritabanına dönüştürülecektir.\nBu işlemi yapmak istediğinize emin misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			// Taken once, so every file in this run backs up into the same Backups\<timestamp>
			// folder, and RestoreDatabase can rebuild that path from the same value.
			DateTime dtBackupDateTime = DateTime.Now;

			// AddLog calls DoEvents, so the form is disabled to stop a second click from starting
			// a nested run while conversion is in progress.
			Enabled = false;
			 try {
				lbLog.Items.Clear();

				string strDatabaseFile;

				if (Directory.Exists(txtDatabaseDirectory.Text)) {
					string[] Paths = Directory.GetFiles(txtDatabaseDirectory.Text, "*" + DatabaseFileNameExt);
					for (int i = 0; i < Paths.Length; ++i) {
						// Accepted names are QuickShop, QuickShop_c (c 1..999) and QuickShop_c_x
						// (c 0..999, x 0..99), each followed by DatabaseFileNameExt. For example,
						// QuickShop_3_7 matches at c=3, x=7. Files with any other name in the
						// folder are not converted.
						for (int c = 0; c < 1000; ++c) {
							strDatabaseFile = Path.Combine(txtDatabaseDirectory.Text, "QuickShop");
							if (c > 0) strDatabaseFile += "_" + c.ToString();
							strDatabaseFile += DatabaseFileNameExt;

							if (CUtils.InvariantCompare(strDatabaseFile, Paths[i])) {
								ConvertDatabase(strDatabaseFile, chkBackupDatabase.Checked, dtBackupDateTime);
							}
							else {
								for (int x = 0; x < 100; ++x) {
									strDatabaseFile = Path.Combine(txtDatabaseDirectory.Text, "QuickShop") + "_" + c.ToString() + "_" + x.ToString() + DatabaseFileNameExt;

									if (CUtils.InvariantCompare(strDatabaseFile, Paths[i])) {
										ConvertDatabase(strDatabaseFile, chkBackupDatabase.Checked, dtBackupDateTime);
									}
								}
							}
						}
					}
				}

				// The template is checked even when the main folder does not exist; it is
				// converted only if the file is present.
				strDatabaseFile = Path.Combine(txtDatabaseDirectory.Text, @"Empty\QuickShop" + DatabaseFileNameExt);
				if (File.Exists(strDatabaseFile)) ConvertDatabase(strDatabaseFile, chkBackupDatabase.Checked, dtBackupDateTime);

				strDatabaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuickShop.exe");
				// The launch offer appears only for a command-line directory with QuickShop.exe
				// beside this tool; the form closes before the process starts.
				if (DatabaseDirectoryPassed && File.Exists(strDatabaseFile)) {
					if (MessageBox.Show(this, "İşlem tamamlandı !\n\nProgramın başlatılmasını ister misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
						Close();
						CUtils.StartProcess(strDatabaseFile, false, 0, null);
					}
				}
				else
					MessageBox.Show(this, "İşlem tamamlandı !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			finally {
				// Re-enables the form even when a backup failure or other exception escapes the
				// loop.
				Enabled = true;
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnDatabaseDirectory_Click(object sender, System.EventArgs e) {
			string strDatabaseDirectory = txtDatabaseDirectory.Text;
			// The text box changes only when the dialog reports a confirmed choice.
			if (CWindowsHelper.ShowFolderBrowserDialog(ref strDatabaseDirectory, this)) txtDatabaseDirectory.Text = strDatabaseDirectory;
		}

		private void lbLog_DoubleClick(object sender, System.EventArgs e) {
			// -1 means no item is selected; double-clicking shows the full text of a log entry
			// that may be too long for the list.
			if (lbLog.SelectedIndex == -1) return;

			MessageBox.Show(this, lbLog.Items[lbLog.SelectedIndex].ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Drops the RowDateTime and RowUserNo indexes before the columns of the same names, when
		/// the table exists.
		/// </summary>
		private void RemoveUserInfo(CatalogClass Catalog, string TableName) {
			Table objTable = CAdoxHelper.GetTable(Catalog, TableName);

			if (objTable != null) {
				AdoxHelper.DeleteIndex(objTable, "RowDateTime");
				AdoxHelper.DeleteIndex(objTable, "RowUserNo");
				AdoxHelper.DeleteColumn(objTable, "RowDateTime");
				AdoxHelper.DeleteColumn(objTable, "RowUserNo");
			}
		}
		
		/// <summary>
		/// Returns 0 when MAX yields null, as it does for an empty table or when no rows match. The
		/// SQL is concatenated from the arguments, and the value is cast to int.
		/// </summary>
		public static int GetMaxValue(ConnectionClass Connection, string TableName, string FieldName, string Criteria) {
			int Value = 0;

			string strSQL = "SELECT MAX(" + FieldName + ") AS MAXVAL FROM " + TableName;
			if (!string.IsNullOrEmpty(Criteria)) strSQL += " WHERE " + Criteria;

			object RecordsAffected;
			Recordset rst = Connection.Execute(strSQL, out RecordsAffected, 0);

			object objValue = rst.Fields["MAXVAL"].Value;
			if (!CUtils.IsNull(objValue)) Value = (int)rst.Fields["MAXVAL"].Value;

			rst.Close();
			rst = null;

			return Value;
		}
		
		/// <summary>
		/// With an empty criteria string, no WHERE clause is added.
		/// </summary>
		public static int GetMaxValue(ConnectionClass Connection, string TableName, string FieldName) {
			return GetMaxValue(Connection, TableName, FieldName, "");
		}

		/// <summary>
		/// Replaces RowDateTime/RowUserNo with add and edit column pairs, seeding both pairs from
		/// the old values. Each new column is added and filled only if it is missing, so a repeated
		/// run does not overwrite data already copied.
		/// </summary>
		private void ConvertUserInfo(CatalogClass Catalog, string TableName) {
			ADOX.Table objTable = CAdoxHelper.GetTable(Catalog, TableName);

			if (objTable != null) {
				// The catalog's own connection is used so that the UPDATEs run against the same
				// open file as the ADOX edits.
				ADODB.ConnectionClass Connection = (ADODB.ConnectionClass)Catalog.ActiveConnection;

				Object RecordsAffected = null;

				if (CAdoxHelper.GetColumn(objTable, "RowAddDateTime") == null) {
					AdoxHelper.AddColumn(objTable, "RowAddDateTime", DataTypeEnum.adDate);
					// The column has to exist before this copy, and RowDateTime must still be
					// present to copy from.
					Connection.Execute("UPDATE [" + objTable.Name + "] SET RowAddDateTime = RowDateTime", out RecordsAffected, 0);
				}

				if (CAdoxHelper.GetColumn(objTable, "RowAddUserNo") == null) {
					AdoxHelper.AddColumn(objTable, "RowAddUserNo", DataTypeEnum.adInteger);
					Connection.Execute("UPDATE [" + objTable.Name + "] SET RowAddUserNo = RowUserNo", out RecordsAffected, 0);
				}

				if (CAdoxHelper.GetColumn(objTable, "RowEditDateTime") == null) {
					AdoxHelper.AddColumn(objTable, "RowEditDateTime", DataTypeEnum.adDate);
					Connection.Execute("UPDATE [" + objTable.Name + "] SET RowEditDateTime = RowDateTime", out RecordsAffected, 0);
				}

				if (CAdoxHelper.GetColumn(objTable, "RowEditUserNo") == null) {
					AdoxHelper.AddColumn(objTable, "RowEditUserNo", DataTypeEnum.adInteger);
					Connection.Execute("UPDATE [" + objTable.Name + "] SET RowEditUserNo = RowUserNo", out RecordsAffected, 0);
				}

				// RowUserNo is dropped only after both columns seeded from it have been filled;
				// its index is removed first.
				AdoxHelper.DeleteIndex(objTable, "RowUserNo");
				AdoxHelper.DeleteColumn(objTable, "RowUserNo");

				// When present, RowIndirectEditDateTime is renamed to RowDateTime and its index is
				// replaced by one named RowDateTime.
				if (CAdoxHelper.GetColumn(objTable, "RowIndirectEditDateTime") != null) {
					AdoxHelper.RenameColumn(objTable, "RowIndirectEditDateTime", "RowDateTime");
					AdoxHelper.DeleteIndex(objTable, "RowIndirectEditDateTime");
					AdoxHelper.AddIndex(objTable, "RowDateTime", "RowDateTime");
				}
			}
		}
		
		/// <summary>
		/// Converts one database file to DatabaseVersion: user info columns, the fixed Barcode and
		/// Message sizes, then the Version row; the file is compacted afterwards. On an error the
		/// backup taken here is restored.
		/// </summary>
		private void ConvertDatabase(string FileName, bool Backup, DateTime BackupTime) {
			AddLog("'" + FileName + "' veritabanı dönüştürülüyor.");

			// The backup runs outside the try, so a backup failure is not caught here and stops
			// the remaining files in btnStart_Click.
			if (Backup) BackupDatabase(FileName, BackupTime);

			// {0} is filled with the file name through string.Format on each use.
			string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Database Password=" + DatabasePassword;
			try {
				// Stays 0.0 when the Version table has no row, so such a file counts as older than
				// the target and is converted.
				Version Version = new Version(0, 0);
				using (OleDbConnection Connection = new OleDbConnection(string.Format(ConnectionString, FileName))) {
					Connection.Open();
					using (OleDbDataReader DataReader = new OleDbCommand("SELECT * FROM Version", Connection).ExecuteReader()) {
						// Fewer than five fields gives a two-part version. A row holding 2 and 5
						// yields 2.5, which has Build -1 and so compares below 2.5.0.42.
						if (DataReader.Read())
							Version = DataReader.FieldCount < 5 ? new Version((int)DataReader["Major"], (int)DataReader["Minor"]) : new Version((int)DataReader["Major"], (int)DataReader["Minor"], (int)DataReader["Build"], (int)DataReader["Revision"]);
					}
				}

				if (Version >= DatabaseVersion) {
					AddLog("Veritabanı zaten güncel (" + Version.ToString() + ").");
					return;
				}

				CatalogClass Catalog = new CatalogClass();
				// ADOX gets the same connection string with DatabaseRights appended.
				Catalog.ActiveConnection = string.Format(ConnectionString, FileName) + DatabaseRights;
				try {
					for (int i = 0; i < Catalog.Tables.Count; ++i) {
						Table objTable = Catalog.Tables[i];
						// Only plain user tables are converted; other ADOX types, such as views
						// and system tables, are skipped.
						if (objTable.Type != "TABLE") continue;

						// Tables that still carry RowUserNo get the add and edit columns.
						if (CAdoxHelper.GetColumn(objTable, "RowUserNo") != null) ConvertUserInfo(Catalog, objTable.Name);
						AdoxHelper.ChangeColumnSize(CAdoxHelper.GetTable(Catalog, objTable.Name), "Barcode", BarcodeColumnSize);
						AdoxHelper.ChangeColumnSize(CAdoxHelper.GetTable(Catalog, objTable.Name), "Message", MessageColumnSize);
					}
				}
				finally {
					((ADODB.Connection)Catalog.ActiveConnection).Close();
					// The ADOX connection is closed and released so the file is not held open
					// while the Version update and compaction run.
					Catalog.ActiveConnection = null;
				}

				using (OleDbConnection Connection = new OleDbConnection(string.Format(ConnectionString, FileName))) {
					Connection.Open();
					// OleDb binds ? parameters by position, so the four values are added in the
					// same order as the placeholders.
					OleDbCommand Command = new OleDbCommand("UPDATE Version SET Major = ?, Minor = ?, Build = ?, Revision = ?", Connection);
					Command.Parameters.AddWithValue("Major", DatabaseVersion.Major);
					Command.Parameters.AddWithValue("Minor", DatabaseVersion.Minor);
					Command.Parameters.AddWithValue("Build", DatabaseVersion.Build);
					Command.Parameters.AddWithValue("Revision", DatabaseVersion.Revision);
					Command.ExecuteNonQuery();
				}

				AddLog("Veritabanı sıkıştırılıyor.");
				// A compaction failure is logged and reported inside CompactDatabase and returns
				// false. It is not rethrown, so the converted file is kept and no restore happens.
				if (CompactDatabase(ConnectionString, ConnectionString, FileName)) AddLog("Veritabanı " + DatabaseVersion.ToString() + " versiyonuna dönüştürüldü.");
			}
			catch (System.Exception E) {
				// Any error after the backup is logged, shown, and followed by a restore from the
				// zip when a backup was taken.
				AddLog(E.Message);
				Framework.Exception.Windows.CExceptionWindowsHelper.Show(E);
				if (Backup) RestoreDatabase(FileName, BackupTime);
			}
		}

		/// <summary>
		/// Reads the whole stream from position 0 and decodes it as UTF-8; the length is cast to
		/// int.
		/// </summary>
		public string GetStringFromStream(Stream Stream) {
			Byte[] Value = new Byte[Stream.Length];
			Stream.Position = 0;
			Stream.Read(Value, 0, (int)Stream.Length);
			return System.Text.Encoding.UTF8.GetString(Value);
		}
		
		/// <summary>
		/// Truncates the stream before writing and rewinds it afterwards, so a following read
		/// starts at the new text.
		/// </summary>
		public void SetStringToStream(Stream Stream, string Value) {
			Byte[] Buffer = System.Text.Encoding.UTF8.GetBytes(Value);
			Stream.Position = 0;
			Stream.SetLength(0);
			Stream.Write(Buffer, 0, Buffer.Length);
			Stream.Position = 0;
		}

		private void AddLog(string Message) {
			// Inserting at index 0 keeps the newest message on top, and DoEvents repaints the list
			// during the long synchronous conversion.
			lbLog.Items.Insert(0, Message);
			Application.DoEvents();
		}
		
		private void OnExplanation(object sender, CExplanationEventArgs e) {
			AddLog(e.Value);
		}
		
		public bool CompactDatabase(string ConnectionString, string DestConnectionString, string FileName) {
			try {
				// The same connection string is passed as both source and destination.
				Framework.Data.Jro.CJroHelper.CompactDatabase(ConnectionString, DestConnectionString, FileName);
				return true;
			}
			catch (System.Exception E) {
				AddLog(E.Message);
				Framework.Exception.Windows.CExceptionWindowsHelper.Show(E);
				return false;
			}
		}
		
		private void BackupDatabase(string FileName, DateTime BackupTime) {
			AddLog("Veritabanı yedekleniyor.");

			// For example, a file in C:\Data backed up at 14:05:09 on a given day goes under
			// C:\Data\Backups\yyyy.MM.dd 14.05.09. The path returned by CreateDirectory is the one
			// used.
			string BackupDirectory = Path.Combine(Path.Combine(Path.GetDirectoryName(FileName), "Backups"), BackupTime.ToString("yyyy.MM.dd HH.mm.ss"));
			BackupDirectory = CIOHelper.CreateDirectory(BackupDirectory);

			string BackupFileName = Path.Combine(BackupDirectory, Path.GetFileName(FileName));
			File.Copy(FileName, BackupFileName, true);

			AddLog("Yedeklenen veritabanı sıkıştırılıyor.");

			// The copy is zipped beside itself as <name>.ZIP, and the uncompressed copy is then
			// deleted.
			CCompression.CompressFile(Path.ChangeExtension(BackupFileName, ".ZIP"), BackupFileName, null, 1);

			File.Delete(BackupFileName);
		}
		
		private void RestoreDatabase(string FileName, DateTime BackupTime) {
			AddLog("Veritabanı yedekten geri alınıyor.");

			// Rebuilds the backup path from the same BackupTime that BackupDatabase used.
			string BackupFileName = Path.Combine(Path.Combine(Path.Combine(Path.GetDirectoryName(FileName), "Backups"), BackupTime.ToString("yyyy.MM.dd HH.mm.ss")), Path.ChangeExtension(Path.GetFileName(FileName), ".ZIP"));
			if (File.Exists(BackupFileName)) {
				// Extracts into the database's own folder, then deletes the zip; a missing zip is
				// only logged.
				CCompression.DeCompressFile(BackupFileName, Path.GetDirectoryName(FileName), true, null);
				File.Delete(BackupFileName);
			}
			else
				AddLog("Yedek dosyası bulunamadı !\n\n" + BackupFileName);
		}
	}
}
