/*
 * Builds a DataSet from the checked parts' tables and writes it as XML with its schema; for a .zip
 * name it compresses the XML and then deletes it. Records are filtered by RowEditDateTime between
 * the two picked times, or by the criteria the user builds for a filtered stock export, or not at
 * all for whole exports. ExportTable recurses into detail tables, limits each one to rows related
 * to the filtered parent rows through an EXISTS subquery, and skips tables already added. The
 * DataSet is cleared before and after each export, and mail is offered only after a successful
 * write.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using Framework.Utils;
using Framework.Windows;
using Framework.Compression;
using Framework.Exception.Windows;

namespace QuickShop
{
	/// <summary>
	/// Writes the chosen parts' tables, with their detail tables, and a DataInfo table into one
	/// XML file (zipped when the file name ends in .zip) that CfrmDataImport reads back. Stock
	/// card exports leave out the amounts (Amount, DepositAmount, DepotAmounts), as every branch
	/// keeps its own. The file can then be mailed to the receivers the mail settings name for the
	/// export type.
	/// </summary>
	public class CfrmDataExport : CfrmBaseForm
	{
		/// <summary>
		/// Reused across exports; the names of its tables are how ExportTable knows what this
		/// export has already added.
		/// </summary>
		private DataSet dsDataSet = new DataSet("QuickShop");
		private CDataExportType DataExportType;
		/// <summary>
		/// Kept across clicks, so a filtered stock export starts from the filter used last time.
		/// </summary>
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.StockCards, false);

		private Label lblInfo;
		private Label lblStartDateTime;
		private DateTimePicker dtpStartDateTime;
		private Label lblEndDateTime;
		private DateTimePicker dtpEndDateTime;
		private Label lblParts;
		private CheckedListBox lstParts;
		private CheckBox chkSendMail;
		private ProgressBar pbTables;
		private Label lblMessage;
		private Button btnExport;
		private Button btnClose;
		private SaveFileDialog fdSaveFile;
		private System.ComponentModel.Container components = null;

		public CfrmDataExport(CDataExportType DataExportType)
		{
			InitializeComponent();
			this.DataExportType = DataExportType;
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
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblStartDateTime = new System.Windows.Forms.Label();
			this.dtpStartDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblEndDateTime = new System.Windows.Forms.Label();
			this.dtpEndDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblParts = new System.Windows.Forms.Label();
			this.lstParts = new System.Windows.Forms.CheckedListBox();
			this.chkSendMail = new System.Windows.Forms.CheckBox();
			this.pbTables = new System.Windows.Forms.ProgressBar();
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.fdSaveFile = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(8, 8);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(376, 32);
			this.lblInfo.TabIndex = 0;
			this.lblInfo.Text = "Seçilen bölümlerin kayıtları, şubelerde / firmalarda içeri aktarılmak üzere bir dosyaya yazılır.";
			// 
			// lblStartDateTime
			// 
			this.lblStartDateTime.Location = new System.Drawing.Point(8, 51);
			this.lblStartDateTime.Name = "lblStartDateTime";
			this.lblStartDateTime.Size = new System.Drawing.Size(120, 16);
			this.lblStartDateTime.TabIndex = 1;
			this.lblStartDateTime.Text = "Başlangıç Tarihi";
			// 
			// dtpStartDateTime
			// 
			this.dtpStartDateTime.CustomFormat = "dd.MM.yyyy HH:mm";
			this.dtpStartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStartDateTime.Location = new System.Drawing.Point(136, 48);
			this.dtpStartDateTime.Name = "dtpStartDateTime";
			this.dtpStartDateTime.Size = new System.Drawing.Size(144, 20);
			this.dtpStartDateTime.TabIndex = 2;
			// 
			// lblEndDateTime
			// 
			this.lblEndDateTime.Location = new System.Drawing.Point(8, 75);
			this.lblEndDateTime.Name = "lblEndDateTime";
			this.lblEndDateTime.Size = new System.Drawing.Size(120, 16);
			this.lblEndDateTime.TabIndex = 3;
			this.lblEndDateTime.Text = "Bitiş Tarihi";
			// 
			// dtpEndDateTime
			// 
			this.dtpEndDateTime.CustomFormat = "dd.MM.yyyy HH:mm";
			this.dtpEndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEndDateTime.Location = new System.Drawing.Point(136, 72);
			this.dtpEndDateTime.Name = "dtpEndDateTime";
			this.dtpEndDateTime.Size = new System.Drawing.Size(144, 20);
			this.dtpEndDateTime.TabIndex = 4;
			// 
			// lblParts
			// 
			this.lblParts.Location = new System.Drawing.Point(8, 104);
			this.lblParts.Name = "lblParts";
			this.lblParts.Size = new System.Drawing.Size(376, 16);
			this.lblParts.TabIndex = 5;
			this.lblParts.Text = "Aktarılacak Bölümler";
			// 
			// lstParts
			// 
			this.lstParts.CheckOnClick = true;
			this.lstParts.Location = new System.Drawing.Point(8, 120);
			this.lstParts.Name = "lstParts";
			this.lstParts.Size = new System.Drawing.Size(376, 184);
			this.lstParts.TabIndex = 6;
			// 
			// chkSendMail
			// 
			this.chkSendMail.Location = new System.Drawing.Point(8, 312);
			this.chkSendMail.Name = "chkSendMail";
			this.chkSendMail.Size = new System.Drawing.Size(376, 16);
			this.chkSendMail.TabIndex = 7;
			this.chkSendMail.Text = "Aktarılan dosyayı e-posta ile gönder";
			// 
			// pbTables
			// 
			this.pbTables.Location = new System.Drawing.Point(8, 336);
			this.pbTables.Name = "pbTables";
			this.pbTables.Size = new System.Drawing.Size(376, 16);
			this.pbTables.TabIndex = 8;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 360);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(376, 16);
			this.lblMessage.TabIndex = 9;
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(232, 384);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(72, 24);
			this.btnExport.TabIndex = 10;
			this.btnExport.Text = "&Aktar";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(312, 384);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 11;
			this.btnClose.Text = "&Kapat";
			// 
			// fdSaveFile
			// 
			this.fdSaveFile.Filter = "Zip Files|*.zip|Xml Files|*.xml";
			// 
			// CfrmDataExport
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(392, 416);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.lblStartDateTime);
			this.Controls.Add(this.dtpStartDateTime);
			this.Controls.Add(this.lblEndDateTime);
			this.Controls.Add(this.dtpEndDateTime);
			this.Controls.Add(this.lblParts);
			this.Controls.Add(this.lstParts);
			this.Controls.Add(this.chkSendMail);
			this.Controls.Add(this.pbTables);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmDataExport";
			this.Text = "Dışarı Veri Aktarımı";
			this.ResumeLayout(false);
		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[3]);
		}

		public static void Show(CDataExportType DataExportType)
		{
			using (CfrmDataExport frmDataExport = new CfrmDataExport(DataExportType))
			{
				frmDataExport.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		/// <summary>
		/// Whole exports (all stock cards, filtered stock cards, definitions) take every record;
		/// the others take the records changed between the two dates.
		/// </summary>
		private bool DateFiltered
		{
			get
			{
				return DataExportType != CDataExportType.AllStockInfo && DataExportType != CDataExportType.FilteredStockInfo && DataExportType != CDataExportType.Definitions;
			}
		}

		/// <summary>
		/// True for every type except All and Definitions; these exports list only the stock cards
		/// part and leave out the amount data.
		/// </summary>
		private bool StockInfo
		{
			get
			{
				return DataExportType != CDataExportType.All && DataExportType != CDataExportType.Definitions;
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();

			dtpStartDateTime.Value = DateTime.Today;
			dtpEndDateTime.Value = DateTime.Now;
			// The dates can be edited only when they filter the records.
			lblStartDateTime.Enabled = dtpStartDateTime.Enabled = lblEndDateTime.Enabled = dtpEndDateTime.Enabled = DateFiltered;

			// All: every part; definitions: the parts before the stock cards; otherwise the stock
			// cards only.
			if (StockInfo)
			{
				lstParts.Items.Add(CPartInfos.StockCards, true);
			}
			else
			{
				// Definitions takes the parts that come before StockCards in CPartInfos.Parts, so
				// that array's order decides what counts as a definition; if StockCards were
				// absent, IndexOf gives -1 and no part is listed.
				int Count = (DataExportType == CDataExportType.All) ? CPartInfos.Parts.Length : Array.IndexOf(CPartInfos.Parts, CPartInfos.StockCards);
				for (int i = 0; i < Count; i++)
				{
					lstParts.Items.Add(CPartInfos.Parts[i], true);
				}
			}
			lstParts.Enabled = !StockInfo;
			// Mail is ticked in advance only when the export type has receivers.
			chkSendMail.Checked = !String.IsNullOrEmpty(GetMailTo());
		}

		/// <summary>
		/// Retail and wholesale stock exports go to their own receivers, the others to To.
		/// </summary>
		private string GetMailTo()
		{
			CMailSettings MailSettings = CCommon.ProgramSettings.MailSettings;
			switch (DataExportType)
			{
				case CDataExportType.RetailStockInfo:
					return MailSettings.RetailTo;
				case CDataExportType.WSStockInfo:
					return MailSettings.WSTo;
				case CDataExportType.RetailWSStockInfo:
					// The two lists are joined with ';' only when both are set: RetailTo "a" with
					// an empty WSTo gives "a", and "a" with "b" gives "a;b".
					return String.IsNullOrEmpty(MailSettings.RetailTo) || String.IsNullOrEmpty(MailSettings.WSTo) ? MailSettings.RetailTo + MailSettings.WSTo : MailSettings.RetailTo + ";" + MailSettings.WSTo;
				default:
					return MailSettings.To;
			}
		}

		/// <summary>
		/// Adds the table's records matching Filter (its '?' take the two dates when DateFiltered),
		/// then the records of its detail tables that belong to them.
		/// </summary>
		private void ExportTable(CTableInfo TableInfo, string Filter)
		{
			// A table already in the DataSet is skipped, so a detail table reached from more than
			// one parent is read only once.
			if (dsDataSet.Tables.IndexOf(TableInfo.TableName) != -1) return;
			if (StockInfo && TableInfo == CTableInfos.DepotAmounts) return;

			lblMessage.Text = TableInfo.Text[CCommon.LanguageIndex];
			Application.DoEvents();

			DataTable Table = new DataTable(TableInfo.TableName);
			using (OleDbDataAdapter DataAdapter = new OleDbDataAdapter("SELECT * FROM " + TableInfo.TableName + CDataProcesses.GetWhereSQLSentence(Filter), CCommon.Connection))
			{
				DataAdapter.SelectCommand.Transaction = CCommon.Transaction;
				// Each '?' in Filter gets a parameter, alternating start and end date by the count
				// so far: "RowEditDateTime BETWEEN ? AND ?" gets start, then end. A detail filter
				// wraps this filter and still holds exactly those two marks. Filters on whole
				// exports get no parameters.
				for (int i = 0; DateFiltered && i < Filter.Length; i++)
				{
					if (Filter[i] == '?')
					{
						DataAdapter.SelectCommand.Parameters.AddWithValue("P" + DataAdapter.SelectCommand.Parameters.Count, (DataAdapter.SelectCommand.Parameters.Count % 2 == 0) ? dtpStartDateTime.Value : dtpEndDateTime.Value);
					}
				}
				DataAdapter.Fill(Table);
			}
			// The amount columns are removed after the fill, and only when they exist.
			if (StockInfo && TableInfo == CTableInfos.StockCards)
			{
				if (Table.Columns.IndexOf("Amount") != -1) Table.Columns.Remove("Amount");
				if (Table.Columns.IndexOf("DepositAmount") != -1) Table.Columns.Remove("DepositAmount");
			}
			dsDataSet.Tables.Add(Table);

			if (TableInfo.DetailTables == null) return;
			for (int i = 0; i < TableInfo.DetailTables.Length; i++)
			{
				CDetailTableInfo Detail = TableInfo.DetailTables[i];
				// Without a filter the detail table goes whole.
				string DetailFilter = "";
				if (!String.IsNullOrEmpty(Filter))
				{
					// Example: for master M linked by its field A to detail D's field B, the
					// result is EXISTS (SELECT * FROM M WHERE M.A = D.B AND (filter)), so D rows
					// go only with M rows that were exported; deeper details wrap this again at
					// each level.
					DetailFilter = "EXISTS (SELECT * FROM " + TableInfo.TableName + " WHERE ";
					for (int j = 0; j < Detail.RelationFields.Length; j++)
					{
						DetailFilter += TableInfo.TableName + "." + Detail.RelationFields[j][0].FieldName + " = " + Detail.TableInfo.TableName + "." + Detail.RelationFields[j][1].FieldName + " AND ";
					}
					DetailFilter += "(" + Filter + "))";
				}
				ExportTable(Detail.TableInfo, DetailFilter);
			}
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			if (lstParts.CheckedItems.Count == 0)
			{
				return;
			}
			string Filter = DateFiltered ? "RowEditDateTime BETWEEN ? AND ?" : "";
			// The filtered stock export replaces the date filter with the user's criteria;
			// cancelling the filter dialog ends the export.
			if (DataExportType == CDataExportType.FilteredStockInfo)
			{
				if (!CfrmFilter.ShowFilter(FilterInfo, null)) return;
				Filter = FilterInfo.GetSearchCriteria();
			}

			string Directory = Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, "Exports");
			Framework.IO.CIOHelper.CreateDirectory(Directory);
			fdSaveFile.InitialDirectory = Directory;
			fdSaveFile.FileName = "QuickShop " + CCommon.BranchInfo.SpecialCode + " " + DataExportType.ToString() + " " + DateTime.Now.ToString(CCommon.BackupDirectoryDateTimeFormat) + ".zip";
			if (fdSaveFile.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			string FileName = fdSaveFile.FileName;
			// The extension check ignores case; for a zip, the XML is first written beside it
			// under the same name with .xml.
			bool IsZipFile = CUtils.InvariantCompare(Path.GetExtension(FileName), ".ZIP");
			string XmlFileName = IsZipFile ? Path.ChangeExtension(FileName, ".xml") : FileName;

			Enabled = false;
			Cursor = Cursors.WaitCursor;
			try
			{
				// Clearing the DataSet also resets the already-added check in ExportTable.
				dsDataSet.Tables.Clear();

				// DataInfo is added first and records the product and database versions, the date
				// range and the branch that made the file.
				DataTable dtDataInfo = dsDataSet.Tables.Add("DataInfo");
				dtDataInfo.Columns.Add("ProductVersion", typeof(string));
				dtDataInfo.Columns.Add("DatabaseVersion", typeof(string));
				dtDataInfo.Columns.Add("StartDateTime", typeof(DateTime));
				dtDataInfo.Columns.Add("EndDateTime", typeof(DateTime));
				dtDataInfo.Columns.Add("BranchName", typeof(string));
				dtDataInfo.Columns.Add("SpecialCode", typeof(string));
				dtDataInfo.Rows.Add(CCommon.ProductVersion.ToString(), CCommon.DatabaseVersion.ToString(), dtpStartDateTime.Value, dtpEndDateTime.Value, CCommon.BranchInfo.BranchName, CCommon.BranchInfo.SpecialCode);

				pbTables.Value = 0;
				pbTables.Maximum = lstParts.CheckedItems.Count;
				for (int i = 0; i < lstParts.CheckedItems.Count; i++)
				{
					CPartInfo PartInfo = (CPartInfo) lstParts.CheckedItems[i];
					for (int j = 0; j < PartInfo.Tables.Length; j++)
					{
						ExportTable(PartInfo.Tables[j], Filter);
					}
					pbTables.Value++;
				}

				// WriteSchema stores the column types in the file together with the data.
				dsDataSet.WriteXml(XmlFileName, XmlWriteMode.WriteSchema);
				if (IsZipFile)
				{
					CCompression.CompressFile(FileName, XmlFileName);
					File.Delete(XmlFileName);
				}
				lblMessage.Text = "'" + Path.GetFileName(FileName) + "' dosyasına aktarıldı.";
			}
			catch (Exception Exc)
			{
				lblMessage.Text = Exc.Message;
				CExceptionWindowsHelper.Show(Exc);
				// return skips the mail step; finally still clears the DataSet and enables the
				// form again.
				return;
			}
			finally
			{
				dsDataSet.Tables.Clear();
				Enabled = true;
				Cursor = Cursors.Default;
			}

			if (chkSendMail.Checked)
			{
				CMailSettings MailSettings = CCommon.ProgramSettings.MailSettings;
				// The mail carries the file the user named (the zip when zipped), addressed to
				// GetMailTo's receivers.
				CMailWindowsHelper.ShowSendMail(MailSettings.MailServer + ":" + MailSettings.Port, MailSettings.DisplayName, MailSettings.From, GetMailTo(), Text + " - " + CCommon.BranchInfo.BranchName, "", new string[] { FileName }, MailSettings.SendMethod, false);
			}
		}
	}
}
