/*
 * A Windows Forms dialog that loads an exported XML data set and writes its checked parts into the
 * database. The file is either a plain .xml file or a .zip that holds exactly one .xml. A file
 * name comes from the constructor, the Open dialog or a drag-drop (deferred through a timer), and
 * each path runs LoadExportedFile, which refills the shared dsDataSet, validates its DataInfo
 * table, lists the matching parts and enables Import at its successful end. btnImport_Click then
 * walks the checked parts, calling ImportTable for each table (which recurses into detail tables),
 * and can move the source file into an Imported folder beside it. Both check box states are read
 * from temporary settings on creation and written back on close.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using Framework;
using Framework.Utils;
using Framework.Windows;
using Framework.Compression;
using Framework.Exception.Windows;

namespace QuickShop
{
	public class CfrmDataImport : CfrmBaseForm
	{
		/// <summary>
		/// Shared by loading and importing: LoadExportedFile clears and refills it, ImportTable
		/// reads its tables, and btnImport_Click disposes it once the import finishes.
		/// </summary>
		private DataSet dsDataSet=new DataSet("QuickShop");
		/// <summary>
		/// Holds the path passed in or dropped on the form, and is overwritten by each successful
		/// load; the move step after import relocates the file at this path.
		/// </summary>
		private string FileName="";

		private CheckedListBox lstParts;
		private Button btnClose;
		private Button btnImport;
		private Button btnOpen;
		private OpenFileDialog fdOpenFile;
		private ProgressBar pbRows;
		private ProgressBar pbTables;
		private ListBox lstLog;
		private Label lblMessage;
		private Label lblParts;
		private Button btnUnCheckAll;
		private Button btnCheckAll;
		private Panel pnlInfo;
		private Label lblInfo;
		private System.Windows.Forms.Timer tmrImport;
		private CheckBox chkBackupDatabaseBeforeDataImport;
		private CheckBox chkMoveImportedFile;
		private Label lblInfoImage;
		private ToolTip ttToolTip;
		private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// FileName must be stored before OnCreateForm runs, because OnCreateForm reads it to
		/// decide whether to load at once.
		/// </summary>
		public CfrmDataImport(string FileName)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.FileName=FileName;

			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components!=null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Import starts disabled until a load succeeds, and AllowDrop on the form lets the drag
		/// handlers below receive files.
		/// </summary>
		private void InitializeComponent()
		{
			this.components=new System.ComponentModel.Container();
			System.Resources.ResourceManager resources=new System.Resources.ResourceManager(typeof(CfrmDataImport));
			this.btnClose=new System.Windows.Forms.Button();
			this.btnImport=new System.Windows.Forms.Button();
			this.lstParts=new System.Windows.Forms.CheckedListBox();
			this.pbTables=new System.Windows.Forms.ProgressBar();
			this.btnOpen=new System.Windows.Forms.Button();
			this.fdOpenFile=new System.Windows.Forms.OpenFileDialog();
			this.pbRows=new System.Windows.Forms.ProgressBar();
			this.lblMessage=new System.Windows.Forms.Label();
			this.lstLog=new System.Windows.Forms.ListBox();
			this.lblParts=new System.Windows.Forms.Label();
			this.chkBackupDatabaseBeforeDataImport=new System.Windows.Forms.CheckBox();
			this.btnUnCheckAll=new System.Windows.Forms.Button();
			this.btnCheckAll=new System.Windows.Forms.Button();
			this.pnlInfo=new System.Windows.Forms.Panel();
			this.lblInfo=new System.Windows.Forms.Label();
			this.lblInfoImage=new System.Windows.Forms.Label();
			this.tmrImport=new System.Windows.Forms.Timer(this.components);
			this.chkMoveImportedFile=new System.Windows.Forms.CheckBox();
			this.ttToolTip=new System.Windows.Forms.ToolTip(this.components);
			this.pnlInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult=System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location=new System.Drawing.Point(304,456);
			this.btnClose.Name="btnClose";
			this.btnClose.Size=new System.Drawing.Size(72,24);
			this.btnClose.TabIndex=11;
			this.btnClose.Text="&Kapat";
			this.btnClose.Click+=new System.EventHandler(this.btnClose_Click);
			// 
			// btnImport
			// 
			this.btnImport.Enabled=false;
			this.btnImport.Location=new System.Drawing.Point(224,456);
			this.btnImport.Name="btnImport";
			this.btnImport.Size=new System.Drawing.Size(72,24);
			this.btnImport.TabIndex=10;
			this.btnImport.Text="A&ktar";
			this.btnImport.Click+=new System.EventHandler(this.btnImport_Click);
			// 
			// lstParts
			// 
			this.lstParts.CheckOnClick=true;
			this.lstParts.IntegralHeight=false;
			this.lstParts.Location=new System.Drawing.Point(8,152);
			this.lstParts.MultiColumn=true;
			this.lstParts.Name="lstParts";
			this.lstParts.Size=new System.Drawing.Size(336,144);
			this.lstParts.TabIndex=2;
			// 
			// pbTables
			// 
			this.pbTables.Location=new System.Drawing.Point(8,328);
			this.pbTables.Name="pbTables";
			this.pbTables.Size=new System.Drawing.Size(368,16);
			this.pbTables.TabIndex=6;
			// 
			// btnOpen
			// 
			this.btnOpen.Location=new System.Drawing.Point(144,456);
			this.btnOpen.Name="btnOpen";
			this.btnOpen.Size=new System.Drawing.Size(72,24);
			this.btnOpen.TabIndex=9;
			this.btnOpen.Text="&Aç";
			this.btnOpen.Click+=new System.EventHandler(this.btnOpen_Click);
			// 
			// fdOpenFile
			// 
			this.fdOpenFile.Filter="Xml and Zip Files|*.xml;*.zip|Xml Files|*.xml|Zip Files|*.zip";
			// 
			// pbRows
			// 
			this.pbRows.Location=new System.Drawing.Point(8,352);
			this.pbRows.Name="pbRows";
			this.pbRows.Size=new System.Drawing.Size(368,16);
			this.pbRows.TabIndex=7;
			// 
			// lblMessage
			// 
			this.lblMessage.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMessage.Location=new System.Drawing.Point(8,304);
			this.lblMessage.Name="lblMessage";
			this.lblMessage.Size=new System.Drawing.Size(368,16);
			this.lblMessage.TabIndex=5;
			// 
			// lstLog
			// 
			this.lstLog.IntegralHeight=false;
			this.lstLog.Location=new System.Drawing.Point(8,376);
			this.lstLog.Name="lstLog";
			this.lstLog.ScrollAlwaysVisible=true;
			this.lstLog.Size=new System.Drawing.Size(368,72);
			this.lstLog.TabIndex=8;
			this.lstLog.DoubleClick+=new System.EventHandler(this.lstLog_DoubleClick);
			// 
			// lblParts
			// 
			this.lblParts.Location=new System.Drawing.Point(8,128);
			this.lblParts.Name="lblParts";
			this.lblParts.Size=new System.Drawing.Size(160,16);
			this.lblParts.TabIndex=1;
			this.lblParts.Text="Bölümler";
			// 
			// chkBackupDatabaseBeforeDataImport
			// 
			this.chkBackupDatabaseBeforeDataImport.Checked=true;
			this.chkBackupDatabaseBeforeDataImport.CheckState=System.Windows.Forms.CheckState.Checked;
			this.chkBackupDatabaseBeforeDataImport.Location=new System.Drawing.Point(9,48);
			this.chkBackupDatabaseBeforeDataImport.Name="chkBackupDatabaseBeforeDataImport";
			this.chkBackupDatabaseBeforeDataImport.Size=new System.Drawing.Size(367,16);
			this.chkBackupDatabaseBeforeDataImport.TabIndex=0;
			this.chkBackupDatabaseBeforeDataImport.Text="Aktarımdan Önce Veritabanını Yedekle";
			// 
			// btnUnCheckAll
			// 
			this.btnUnCheckAll.Image=((System.Drawing.Image)(resources.GetObject("btnUnCheckAll.Image")));
			this.btnUnCheckAll.Location=new System.Drawing.Point(352,184);
			this.btnUnCheckAll.Name="btnUnCheckAll";
			this.btnUnCheckAll.Size=new System.Drawing.Size(24,23);
			this.btnUnCheckAll.TabIndex=4;
			this.ttToolTip.SetToolTip(this.btnUnCheckAll,"Tümünü Kaldır");
			this.btnUnCheckAll.Click+=new System.EventHandler(this.btnUnCheckAll_Click);
			// 
			// btnCheckAll
			// 
			this.btnCheckAll.Image=((System.Drawing.Image)(resources.GetObject("btnCheckAll.Image")));
			this.btnCheckAll.Location=new System.Drawing.Point(352,152);
			this.btnCheckAll.Name="btnCheckAll";
			this.btnCheckAll.Size=new System.Drawing.Size(24,23);
			this.btnCheckAll.TabIndex=3;
			this.ttToolTip.SetToolTip(this.btnCheckAll,"Tümünü Seç");
			this.btnCheckAll.Click+=new System.EventHandler(this.btnCheckAll_Click);
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.lblInfo);
			this.pnlInfo.Controls.Add(this.lblInfoImage);
			this.pnlInfo.Dock=System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location=new System.Drawing.Point(0,0);
			this.pnlInfo.Name="pnlInfo";
			this.pnlInfo.Size=new System.Drawing.Size(386,40);
			this.pnlInfo.TabIndex=21;
			// 
			// lblInfo
			// 
			this.lblInfo.Dock=System.Windows.Forms.DockStyle.Fill;
			this.lblInfo.Location=new System.Drawing.Point(40,0);
			this.lblInfo.Name="lblInfo";
			this.lblInfo.Size=new System.Drawing.Size(346,40);
			this.lblInfo.TabIndex=33;
			this.lblInfo.Text="İçeri aktarım yapmak istediğiniz dosyayı sürükleyip pencerenin üzerinde herhangi bir yere bırakabilirsiniz.";
			this.lblInfo.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInfoImage
			// 
			this.lblInfoImage.Dock=System.Windows.Forms.DockStyle.Left;
			this.lblInfoImage.Image=((System.Drawing.Image)(resources.GetObject("lblInfoImage.Image")));
			this.lblInfoImage.Location=new System.Drawing.Point(0,0);
			this.lblInfoImage.Name="lblInfoImage";
			this.lblInfoImage.Size=new System.Drawing.Size(40,40);
			this.lblInfoImage.TabIndex=35;
			// 
			// tmrImport
			// 
			this.tmrImport.Tick+=new System.EventHandler(this.tmrImport_Tick);
			// 
			// chkMoveImportedFile
			// 
			this.chkMoveImportedFile.Checked=true;
			this.chkMoveImportedFile.CheckState=System.Windows.Forms.CheckState.Checked;
			this.chkMoveImportedFile.Location=new System.Drawing.Point(8,72);
			this.chkMoveImportedFile.Name="chkMoveImportedFile";
			this.chkMoveImportedFile.Size=new System.Drawing.Size(368,48);
			this.chkMoveImportedFile.TabIndex=1;
			this.chkMoveImportedFile.Text="Aktarım başarı ile gerçekleştiğinde aktarılan dosya, dosyanın bulunduğu yerdeki \"Imported\" klasörüne taşınsın.";
			// 
			// CfrmDataImport
			// 
			this.AcceptButton=this.btnImport;
			this.AllowDrop=true;
			this.CancelButton=this.btnClose;
			this.ClientSize=new System.Drawing.Size(386,487);
			this.Controls.Add(this.chkMoveImportedFile);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.btnUnCheckAll);
			this.Controls.Add(this.btnCheckAll);
			this.Controls.Add(this.chkBackupDatabaseBeforeDataImport);
			this.Controls.Add(this.lblParts);
			this.Controls.Add(this.lstLog);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.pbRows);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.pbTables);
			this.Controls.Add(this.lstParts);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnImport);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="CfrmDataImport";
			this.Text="İçeri Veri Aktarımı";
			this.pnlInfo.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Index advances once per call, so the order of these calls must match the order of
		/// entries in CRegional.DataImport; moving one line shifts every text after it. The Close
		/// button takes a shared common button text instead.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			Int32 Index=0;

			CCommon.SetObjectText(this,CRegional.DataImport[Index++]);
			CCommon.SetObjectText(lblInfo,CRegional.DataImport[Index++]);
			CCommon.SetObjectText(chkBackupDatabaseBeforeDataImport,CRegional.DataImport[Index++]);
			CCommon.SetObjectText(chkMoveImportedFile,CRegional.DataImport[Index++]);
			CCommon.SetObjectText(lblParts,CRegional.DataImport[Index++]);
			CCommon.SetObjectText(btnOpen,CRegional.DataImport[Index++]);
			CCommon.SetObjectText(btnImport,CRegional.DataImport[Index++]);
			CCommon.SetObjectText(btnClose,CRegional.CommonButtons[3]);
		}

		/// <summary>
		/// Runs the form modally, owned by the main form, and the using block disposes it after it
		/// closes.
		/// </summary>
		public static void Show(string FileName)
		{
			using(CfrmDataImport frmDataImport=new CfrmDataImport(FileName))
			{
				frmDataImport.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		#region Record Functions
		

		#endregion
		#region Other Functions
		/// <summary>
		/// In non-administrator mode the parts list and the check buttons are disabled, so every
		/// part the load adds (always checked) is imported.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();

			lstParts.Enabled=CCommon.AdministratorMode;
			btnCheckAll.Enabled=CCommon.AdministratorMode;
			btnUnCheckAll.Enabled=CCommon.AdministratorMode;
			chkBackupDatabaseBeforeDataImport.Checked=CCommon.TemporarySettings.BackupDatabaseBeforeDataImport;
			chkMoveImportedFile.Checked=CCommon.TemporarySettings.MoveImportedFile;

			//Eğer FileName boş değilse formu direk aktarıma başlat
			if(!String.IsNullOrEmpty(FileName))
			{
				// The form is shown and painted so progress messages are visible during the
				// blocking load, then hidden again, because ShowDialog in Show raises an exception
				// on a form that is already visible.
				Show();Application.DoEvents();

				//Aktarılacak dosyayı yükle
				LoadExportedFile(FileName);

				//Formu gizle
				Hide();
			}
		}

		private void btnCheckAll_Click(object sender, System.EventArgs e)
		{
			CCommon.CheckCheckedListBox(lstParts,true);
		}

		private void btnUnCheckAll_Click(object sender, System.EventArgs e)
		{
			CCommon.CheckCheckedListBox(lstParts,false);
		}

		/// <summary>
		/// Works through a series of checks: extract, read with schema, DataInfo present and
		/// non-empty, required columns, database version, then special code. It stops with false at
		/// the first failure, usually after logging a message. On success it fills lstParts with
		/// one checked entry per recognised part.
		/// </summary>
		public bool LoadExportedFile(string FileName)
		{
			String XmlFileName;
			Boolean IsZipFile;

			//Controls
			lstParts.Items.Clear();

			//DataSet
			dsDataSet.Tables.Clear();

			//İşlem başlatılıyor.
			Enabled=false;Cursor=Cursors.WaitCursor;

			// Returns inside this try still pass through finally, so the form is re-enabled and
			// the cursor restored on every exit from the read phase.
			try
			{
				IsZipFile=CUtils.InvariantCompare(Path.GetExtension(FileName),".ZIP");
				
				if(IsZipFile)
				{
					CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[0][CCommon.LanguageIndex]);
					
					pbTables.Maximum=100;pbTables.Value=0;
				
					String[]		Files;
					
					// The archive is listed before extraction and must hold exactly one entry with
					// an .xml extension. For example, an archive with data.xml and readme.txt
					// gives Length 2 and is rejected.
					Files=CCompression.GetCompressedFiles(FileName,null);
					if(Files.Length==0)
					{
						CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[1][CCommon.LanguageIndex],true);

						return false;
					}
					
					if(Files.Length!=1)
					{
						CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[2][CCommon.LanguageIndex],true);

						return false;
					}

					if(Path.GetExtension(Files[0]).ToLower()!=".xml")
					{
						CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[3][CCommon.LanguageIndex],true);

						return false;
					}
					
					// Extracts next to the archive, and the first returned path is the XML file.
					// That extracted copy is deleted after reading, leaving only the archive.
					Files=CCompression.DeCompressFile(FileName,Path.GetDirectoryName(FileName),true,null);
					XmlFileName=Files[0];
				}
				else
				{
					XmlFileName=FileName;
				}

				CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[4][CCommon.LanguageIndex]);
				// ReadSchema takes table and column types from the schema inside the file, which
				// the DateTime casts below and the type matching in ImportTable depend on.
				dsDataSet.ReadXml(XmlFileName,XmlReadMode.ReadSchema);
				CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[5][CCommon.LanguageIndex]);

				if(IsZipFile)
				{
					File.Delete(XmlFileName);
				}
			}
			catch(Exception Exc)
			{
				CWindowsHelper.LogMessage(lstLog,lblMessage,Exc.Message);

				CExceptionWindowsHelper.Show(Exc);

				return false;
			}
			finally
			{
				Enabled=true;Cursor=Cursors.Default;
			}

			// The first row of DataInfo's default view carries the export's metadata, so the table
			// must exist and hold at least one row.
			if(dsDataSet.Tables.IndexOf("DataInfo")==-1)
			{
				CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[6][CCommon.LanguageIndex],true);

				return false;
			}

			DataTable		dtDataInfo;

			dtDataInfo=dsDataSet.Tables["DataInfo"];
			if(dtDataInfo.DefaultView.Count==0)
			{
				CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[7][CCommon.LanguageIndex],true);

				return false;
			}

			String[]		Columns;

			// All six columns are required; the log names the first missing one, between messages
			// 8 and 9.
			Columns=new String[]{"ProductVersion","DatabaseVersion","StartDateTime","EndDateTime","BranchName","SpecialCode"};

			for(Int32 Index=0;Index<Columns.Length;Index++)
			{
				if(dtDataInfo.Columns.IndexOf(Columns[Index])==-1)
				{
					CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[8][CCommon.LanguageIndex]+Columns[Index]+CRegional.DataImport_Messages[9][CCommon.LanguageIndex],true);

					return false;
				}
			}

			Version				ProductVersion;

			ProductVersion=new Version((String)dtDataInfo.DefaultView[0]["ProductVersion"]);

			Version DatabaseVersion=new Version((String)dtDataInfo.DefaultView[0]["DatabaseVersion"]);

			// A false result ends the load here without a log line from this method.
			if(!CDatabase.CheckDatabaseVersion(DatabaseVersion))
			{
				return false;
			}

			// A different special code asks the user; No aborts the load and Yes continues with
			// the foreign data.
			if(!CUtils.InvariantCompare(CCommon.BranchInfo.SpecialCode,(String)dtDataInfo.DefaultView[0]["SpecialCode"]))
			{
				if(MessageBox.Show(this,String.Format(CRegional.DataImport_Messages[10][CCommon.LanguageIndex],CCommon.BranchInfo.SpecialCode,(String)dtDataInfo.DefaultView[0]["SpecialCode"]),Text, MessageBoxButtons.YesNo)==DialogResult.No)
				{
					return false;
				}
			}

			CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[11][CCommon.LanguageIndex] + ((DateTime) dtDataInfo.DefaultView[0]["StartDateTime"]).ToString("F"));
			CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[12][CCommon.LanguageIndex] + ((DateTime) dtDataInfo.DefaultView[0]["EndDateTime"]).ToString("F"));
			CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[13][CCommon.LanguageIndex] + (String)dtDataInfo.DefaultView[0]["BranchName"]);
			CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[14][CCommon.LanguageIndex] + (String)dtDataInfo.DefaultView[0]["SpecialCode"]);
			
			Boolean Found;

			// For each table in the file, looks for parts that own a table of the same name,
			// compared case-insensitively through ToUpper, and adds each part once, checked.
			// Example: part A owns tables X and Y, both present. X adds A; on Y, A is already
			// listed, so Found is reset and the break skips adding it again. The break leaves only
			// the table loop, so other parts owning the same table are still checked.
			for(Int32 Index=0;Index<dsDataSet.Tables.Count;Index++)
			{
				Found=false;
				for(Int32 Index2=0;Index2<CPartInfos.Parts.Length;Index2++)
				{
					for(Int32 Index3=0;Index3<CPartInfos.Parts[Index2].Tables.Length;Index3++)
					{
						if(CPartInfos.Parts[Index2].Tables[Index3].TableName.ToUpper()==dsDataSet.Tables[Index].TableName.ToUpper())
						{
							Found=true;
							for(Int32 Index4=0;Index4<lstParts.Items.Count;Index4++)
							{
								if(lstParts.Items[Index4].Equals(CPartInfos.Parts[Index2]))
								{
									Found=false;
								}
							}
							if(!Found)
							{
								break;
							}
							lstParts.Items.Add(CPartInfos.Parts[Index2],true);
							break;
						}
					}
				}
			}

			// A file whose tables match no known part cannot be imported.
			if(lstParts.Items.Count==0)
			{
				CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[15][CCommon.LanguageIndex],true);

				return false;
			}

			// Records the loaded path so the move step after import relocates this file.
			btnImport.Enabled=true;
			this.FileName=FileName;

			return true;
		}

		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			// The file dialog starts in the configured file control directory when it exists,
			// otherwise in the application folder; cancelling leaves the current load untouched.
			if(Directory.Exists(CCommon.ProgramSettings.MailSettings.FileControlDirectory))
			{
				fdOpenFile.InitialDirectory=CCommon.ProgramSettings.MailSettings.FileControlDirectory;
			}
			else
			{
				fdOpenFile.InitialDirectory=AppDomain.CurrentDomain.BaseDirectory;
			}

			if(fdOpenFile.ShowDialog(this)!=DialogResult.OK)
			{
				return;
			}

			LoadExportedFile(fdOpenFile.FileName);
		}

		/// <summary>
		/// Writes one table from the file into the database as an upsert keyed on the table's
		/// unique fields, then recurses into its detail tables with the same part. Tables absent
		/// from the file are skipped.
		/// </summary>
		private void ImportTable(CPartInfo PartInfo,CTableInfo TableInfo)
		{
			if(dsDataSet.Tables.IndexOf(TableInfo.TableName)==-1)
			{
				return;
			}
				
			OleDbDataAdapter	daDataAdapter=null;
			OleDbCommandBuilder	cbCommandBuilder=null;
			DataTable			dtTable;
			DataTable			dtDatabase=null;

			dtTable=dsDataSet.Tables[TableInfo.TableName];

			CWindowsHelper.LogMessage(lstLog,lblMessage,PartInfo.Text[CCommon.LanguageIndex]+" ["+TableInfo.Text[CCommon.LanguageIndex]+"] aktarılıyor. (" + dtTable.DefaultView.Count.ToString() + " kayıt)");

			String				SqlSelectString;

			// This first fill gives dtDatabase the database table's columns, which the mapping
			// below matches by name and type before each row gets its own query.
			SqlSelectString="SELECT * FROM "+TableInfo.TableName+" WHERE RowID = 0";

			//DataTable Doldur
			CDataProcesses.FillDataTable(ref daDataAdapter,ref cbCommandBuilder,ref dtDatabase,TableInfo,SqlSelectString,true,false);

			//Kolon Kaynakları
			Int32[]				ColumnSources;

			// Maps each file column to a database column index, or -1 when it is skipped:
			// auto-increment, read-only, RowID, missing in the database or of a different type.
			// Example: a file Price column of decimal against a database Price of double stays -1
			// and is never copied.
			ColumnSources=new Int32[dtTable.Columns.Count];

			for(Int32 Index=0;Index<dtTable.Columns.Count;Index++)
			{
				ColumnSources[Index]=-1;
				if(dtTable.Columns[Index].AutoIncrement)
				{
					continue;
				}
				if(dtTable.Columns[Index].ReadOnly)
				{
					continue;
				}
				if(dtTable.Columns[Index].ColumnName.ToUpper()=="RowID".ToUpper())
				{
					continue;
				}
				Int32		DataSetColumnIndex;

				DataSetColumnIndex=dtDatabase.Columns.IndexOf(dtTable.Columns[Index].ColumnName);
				if(DataSetColumnIndex==-1)
				{
					continue;
				}
				if(dtTable.Columns[Index].DataType!=dtDatabase.Columns[DataSetColumnIndex].DataType)
				{
					continue;
				}
				ColumnSources[Index]=DataSetColumnIndex;
			}
			
			//Unique Kolon Kaynakları
			Int32[][]			UniqueColumns;

			// Only the first unique-field group is resolved, because the loop breaks after its
			// first pass; the row loop below also stops after that first group.
			UniqueColumns=new Int32[TableInfo.UniqueFields.Length][];

			for(Int32 Index=0;Index<TableInfo.UniqueFields.Length;Index++)
			{
				UniqueColumns[Index]=new Int32[TableInfo.UniqueFields[Index].Length+1];

				for(Int32 Index2=0;Index2<TableInfo.UniqueFields[Index].Length;Index2++)
				{
					UniqueColumns[Index][Index2]=dtTable.Columns.IndexOf(TableInfo.UniqueFields[Index][Index2].FieldName);
				}
				break;
			}

			pbRows.Value=0;pbRows.Maximum=dtTable.DefaultView.Count;
			for(Int32 Index=0;Index<dtTable.DefaultView.Count;Index++)
			{
				String				Filter;

				// Builds an AND filter from the row's values in the first unique group, each field
				// joined to its SQL literal from GetSqlValue. Fields not found in the file are
				// left out. An empty filter writes nothing for the row, but the progress bar still
				// advances.
				Filter="";
				for(Int32 Index2=0;Index2<TableInfo.UniqueFields.Length;Index2++)
				{
					for(Int32 Index3=0;Index3<TableInfo.UniqueFields[Index2].Length;Index3++)
					{
						DataColumn		Column;

						if(UniqueColumns[Index2][Index3]==-1)
						{
							continue;
						}
						Column=dtTable.Columns[UniqueColumns[Index2][Index3]];

						if(Filter!="")
						{
							Filter=Filter+" AND ";
						}
						Filter=Filter+TableInfo.UniqueFields[Index2][Index3]+" = "+CDataProcesses.GetSqlValue(dtTable.DefaultView[Index][Column.Ordinal],Column.DataType);
					}
					break;
				}

				if(Filter!="")
				{
					SqlSelectString="SELECT * FROM "+TableInfo.TableName+" WHERE "+Filter;

					//DataTable Doldur
					CDataProcesses.FillDataTable(ref daDataAdapter,ref cbCommandBuilder,ref dtDatabase,TableInfo,SqlSelectString,true,false);

					DataRow				dr;
					
					// With no match a new row is added (insert); otherwise the first matching row
					// is overwritten (update).
					if(dtDatabase.DefaultView.Count==0)
					{
						dr=dtDatabase.NewRow();
						dtDatabase.Rows.Add(dr);
					}
					else
					{
						dr=dtDatabase.Rows[0];
					}
							
					//Tabloya Değerleri Gir
					for(Int32 Index2=0;Index2<dtTable.Columns.Count;Index2++)
					{
						try
						{
							if(ColumnSources[Index2]==-1)
							{
								continue;
							}
							// Null values in the file are skipped, so an existing database value
							// is kept. A column error is logged and shown but does not stop the
							// rest of the row.
							if(CUtils.IsNull(dtTable.DefaultView[Index][Index2]))
							{
								continue;
							}

							dr[ColumnSources[Index2]]=dtTable.DefaultView[Index][Index2];
						}
						catch(Exception Exc)
						{
							CWindowsHelper.LogMessage(lstLog,lblMessage,"Error - " + Exc.Message);

							CExceptionWindowsHelper.Show(Exc);
						}
					}

					try
					{
						// Each row is saved on its own; a failed update is logged and shown, and
						// the loop continues with the next row.
						daDataAdapter.Update(dtDatabase);
					}
					catch(Exception Exc)
					{
						CWindowsHelper.LogMessage(lstLog,lblMessage,"Error - " + Exc.Message);

						CExceptionWindowsHelper.Show(Exc);
					}

				}

				pbRows.Value++;
			}

			if(daDataAdapter!=null)
			{
				daDataAdapter.Dispose();
			}

			if(cbCommandBuilder!=null)
			{
				cbCommandBuilder.Dispose();
			}

			if(dtDatabase!=null)
			{
				dtDatabase.Dispose();
			}

			// Detail tables are imported after their master table and use the TableInfo held in
			// DetailTables.
			if(TableInfo.DetailTables!=null)
			{
				for(Int32 Index4=0;Index4<TableInfo.DetailTables.Length;Index4++)
				{
					ImportTable(PartInfo,TableInfo.DetailTables[Index4].TableInfo);
				}
			}
		}

		/// <summary>
		/// Needs at least one checked part and a Yes to the confirmation. When backup is checked
		/// and the backup call returns false, the import is cancelled before any data is written.
		/// </summary>
		private void btnImport_Click(object sender, System.EventArgs e)
		{
			int			SelectedCount;

			SelectedCount=lstParts.CheckedItems.Count;
			if(SelectedCount==0)
			{
				MessageBox.Show(this,CRegional.DataImport_Messages[16][CCommon.LanguageIndex],System.Windows.Forms.Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Warning);

				return;
			}

			if(MessageBox.Show(this,CRegional.DataImport_Messages[17][CCommon.LanguageIndex],System.Windows.Forms.Application.ProductName,MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
			{
				return;
			}

			if(chkBackupDatabaseBeforeDataImport.Checked)
			{
				if(!CfrmDatabaseBackup.Show(CCommon.BranchInfo.BranchNo,CCommon.PeriodInfo.PeriodNo))
				{
					return;
				}
			}

			//LogMessage
			lstLog.Items.Clear();
			CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[18][CCommon.LanguageIndex]+System.DateTime.Now.ToString("T")+"]");

			//ProgressBar
			pbTables.Value=0;pbTables.Maximum=0;
			// The bar's maximum is the sum of the checked parts' table counts; for example, parts
			// with 3 and 2 tables give 5. Detail tables imported by recursion do not advance it.
			for(Int32 Index=0;Index<SelectedCount;Index++)
			{
				pbTables.Maximum=pbTables.Maximum+((CPartInfo)lstParts.CheckedItems[Index]).Tables.Length;
			}

			//İşleme Başlıyoruz
			Enabled=false;Cursor=Cursors.WaitCursor;

			try
			{
				CPartInfo			PartInfo;
				CTableInfo			TableInfo;

				for(Int32 Index=0;Index<SelectedCount;Index++)
				{
					PartInfo=(CPartInfo)lstParts.CheckedItems[Index];

					for(Int32 Index2=0;Index2<PartInfo.Tables.Length;Index2++)
					{
						TableInfo=CTableInfos.GetTableInfo(PartInfo.Tables[Index2].TableName);

						ImportTable(PartInfo,TableInfo);

						pbTables.Value++;
					}
				}

				dsDataSet.Dispose();

				//Dosya Taşıma İşlemi
				if(chkMoveImportedFile.Checked)
				{
					String		DataDirectory;
					String		FileNameOnly;
					String		DataFileName;

					// Moves the file into an Imported folder beside it. A file of the same name
					// already there is deleted first, because File.Move fails when the destination
					// exists.
					DataDirectory=Framework.IO.CIOHelper.CreateDirectory(Path.Combine(Path.GetDirectoryName(FileName),"Imported\\"));
					FileNameOnly=Path.GetFileName(FileName);
					DataFileName=Path.Combine(DataDirectory,FileNameOnly);
					Framework.IO.CIOHelper.DeleteFile(DataFileName,false);
					File.Move(this.FileName,DataFileName);
					CWindowsHelper.LogMessage(lstLog,lblMessage,"'"+FileNameOnly+CRegional.DataImport_Messages[19][CCommon.LanguageIndex]+DataDirectory+CRegional.DataImport_Messages[20][CCommon.LanguageIndex]);
				}
			}
			catch(Exception Exc)
			{
				// Any exception ends the import here, so the completion message is not logged;
				// finally still re-enables the form.
				CWindowsHelper.LogMessage(lstLog,lblMessage,Exc.Message);

				CExceptionWindowsHelper.Show(Exc);

				return;
			}
			finally
			{
				Enabled=true;Cursor=Cursors.Default;
			}

			CWindowsHelper.LogMessage(lstLog,lblMessage,CRegional.DataImport_Messages[21][CCommon.LanguageIndex]+System.DateTime.Now.ToString("T")+"]",true);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void lstLog_DoubleClick(object sender, System.EventArgs e)
		{
			// Shows the full log entry in a message box, for entries too long to read in the list.
			if(lstLog.SelectedIndex!=-1)
			{
				MessageBox.Show(this,lstLog.Items[lstLog.SelectedIndex].ToString(),Text);
			}
		}

		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			base.OnDragEnter(drgevent);

			// Only file drops are accepted; for other data the effect stays unchanged and the drop
			// is refused.
			if(drgevent.Data.GetDataPresent(DataFormats.FileDrop,false))
			{
				drgevent.Effect=DragDropEffects.All;
			}
		}

		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			base.OnDragDrop(drgevent);

			String[] DroppedFiles=(String[])drgevent.Data.GetData(DataFormats.FileDrop);

			if(DroppedFiles.Length==0)
			{
				return;
			}

			// Only the first dropped file is used. Starting the timer instead of loading here lets
			// OnDragDrop return first, and the Tick handler then runs the load from the message
			// loop.
			tmrImport.Enabled=true;
			FileName=DroppedFiles[0];
		}

		#endregion

		private void tmrImport_Tick(object sender, System.EventArgs e)
		{
			// Turning the timer off first makes each drop load exactly once.
			tmrImport.Enabled=false;

			LoadExportedFile(FileName);
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);

			// These values are read back by OnCreateForm the next time the form is created.
			CCommon.TemporarySettings.BackupDatabaseBeforeDataImport=chkBackupDatabaseBeforeDataImport.Checked;
			CCommon.TemporarySettings.MoveImportedFile=chkMoveImportedFile.Checked;
		}
	}
}
