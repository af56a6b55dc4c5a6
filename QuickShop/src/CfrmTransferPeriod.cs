/*
 * Shows a modal dialog that rolls the active branch's accounting period over into a new one. When
 * the user confirms, it checks the period name and target file, then copies the current database
 * file to the new period's file. Inside one transaction on CCommon's connection, it empties the
 * transfer tables and writes opening receipts from stock or depot amounts, current balances and
 * bank balances, then commits. It then adds the new period row, compacts the old period file and
 * reopens the connection. Progress goes to the progress bar, while the list box and message label
 * log each step.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Framework.IO;
using Framework.Data;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Exception.Windows;

namespace QuickShop
{
	public class CfrmTransferPeriod : CfrmBaseForm
	{
		private Button btnClose;
		private Button btnDoProcess;
		private ProgressBar pbProgressBar;
		private ListBox lstLog;
		private Label lblMessage;
		private CheckBox chkBackup;
		public TextBox txtBranchName;
		private Label lblBranchName;
		private Label lblTransferPeriodName;
		public TextBox txtTransferPeriodName;
		private Label lblSeparator;
		private DateTimePicker dtpEndDate;
		private Label lblStartDate;
		private DateTimePicker dtpStartDate;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// OnCreateForm must run after InitializeComponent because it writes into controls that
		/// only exist once the designer code has built them.
		/// </summary>
		public CfrmTransferPeriod()
		{
			InitializeComponent();

			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Form Designer generated code
		/// <summary>
		/// The Close button carries DialogResult.Cancel and is the form's CancelButton, so Escape
		/// cancels. Devret is the AcceptButton, so Enter starts the transfer.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtBranchName = new System.Windows.Forms.TextBox();
			this.lblBranchName = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnDoProcess = new System.Windows.Forms.Button();
			this.chkBackup = new System.Windows.Forms.CheckBox();
			this.pbProgressBar = new System.Windows.Forms.ProgressBar();
			this.lstLog = new System.Windows.Forms.ListBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.txtTransferPeriodName = new System.Windows.Forms.TextBox();
			this.lblTransferPeriodName = new System.Windows.Forms.Label();
			this.lblSeparator = new System.Windows.Forms.Label();
			this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			// 
			// txtBranchName
			// 
			this.txtBranchName.Location = new System.Drawing.Point(208, 8);
			this.txtBranchName.Name = "txtBranchName";
			this.txtBranchName.ReadOnly = true;
			this.txtBranchName.Size = new System.Drawing.Size(232, 20);
			this.txtBranchName.TabIndex = 0;
			this.txtBranchName.TabStop = false;
			// 
			// lblBranchName
			// 
			this.lblBranchName.Location = new System.Drawing.Point(8, 8);
			this.lblBranchName.Name = "lblBranchName";
			this.lblBranchName.Size = new System.Drawing.Size(192, 16);
			this.lblBranchName.TabIndex = 42;
			this.lblBranchName.Text = "Şube / Firma Adı";
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(368, 232);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnDoProcess
			// 
			this.btnDoProcess.Location = new System.Drawing.Point(288, 232);
			this.btnDoProcess.Name = "btnDoProcess";
			this.btnDoProcess.Size = new System.Drawing.Size(72, 24);
			this.btnDoProcess.TabIndex = 6;
			this.btnDoProcess.Text = "&Devret";
			this.btnDoProcess.Click += new System.EventHandler(this.btnDoProcess_Click);
			// 
			// chkBackup
			// 
			this.chkBackup.Checked = true;
			this.chkBackup.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBackup.Location = new System.Drawing.Point(8, 240);
			this.chkBackup.Name = "chkBackup";
			this.chkBackup.Size = new System.Drawing.Size(192, 16);
			this.chkBackup.TabIndex = 5;
			this.chkBackup.Text = "Yedekle";
			// 
			// pbProgressBar
			// 
			this.pbProgressBar.Location = new System.Drawing.Point(8, 128);
			this.pbProgressBar.Name = "pbProgressBar";
			this.pbProgressBar.Size = new System.Drawing.Size(432, 16);
			this.pbProgressBar.TabIndex = 4;
			// 
			// lstLog
			// 
			this.lstLog.IntegralHeight = false;
			this.lstLog.Location = new System.Drawing.Point(8, 152);
			this.lstLog.Name = "lstLog";
			this.lstLog.ScrollAlwaysVisible = true;
			this.lstLog.Size = new System.Drawing.Size(432, 72);
			this.lstLog.TabIndex = 4;
			this.lstLog.DoubleClick += new System.EventHandler(this.lstLog_DoubleClick);
			// 
			// lblMessage
			// 
			this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMessage.Location = new System.Drawing.Point(8, 104);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(432, 16);
			this.lblMessage.TabIndex = 3;
			// 
			// txtTransferPeriodName
			// 
			this.txtTransferPeriodName.Location = new System.Drawing.Point(208, 40);
			this.txtTransferPeriodName.MaxLength = 100;
			this.txtTransferPeriodName.Name = "txtTransferPeriodName";
			this.txtTransferPeriodName.Size = new System.Drawing.Size(232, 20);
			this.txtTransferPeriodName.TabIndex = 1;
			// 
			// lblTransferPeriodName
			// 
			this.lblTransferPeriodName.Location = new System.Drawing.Point(8, 40);
			this.lblTransferPeriodName.Name = "lblTransferPeriodName";
			this.lblTransferPeriodName.Size = new System.Drawing.Size(192, 16);
			this.lblTransferPeriodName.TabIndex = 47;
			this.lblTransferPeriodName.Text = "Devir Dönem Adı";
			// 
			// lblSeparator
			// 
			this.lblSeparator.Location = new System.Drawing.Point(316, 74);
			this.lblSeparator.Name = "lblSeparator";
			this.lblSeparator.Size = new System.Drawing.Size(16, 16);
			this.lblSeparator.TabIndex = 150;
			this.lblSeparator.Text = "/";
			this.lblSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtpEndDate
			// 
			this.dtpEndDate.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEndDate.Location = new System.Drawing.Point(336, 72);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.Size = new System.Drawing.Size(104, 20);
			this.dtpEndDate.TabIndex = 3;
			// 
			// lblStartDate
			// 
			this.lblStartDate.Location = new System.Drawing.Point(8, 72);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(192, 16);
			this.lblStartDate.TabIndex = 149;
			this.lblStartDate.Text = "Devir Dönem Başlangıç / Bitiş Tarihi";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStartDate.Location = new System.Drawing.Point(208, 72);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(104, 20);
			this.dtpStartDate.TabIndex = 2;
			// 
			// CfrmTransferPeriod
			// 
			this.AcceptButton = this.btnDoProcess;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(450, 265);
			this.Controls.Add(this.lblSeparator);
			this.Controls.Add(this.dtpEndDate);
			this.Controls.Add(this.lblStartDate);
			this.Controls.Add(this.dtpStartDate);
			this.Controls.Add(this.txtTransferPeriodName);
			this.Controls.Add(this.chkBackup);
			this.Controls.Add(this.txtBranchName);
			this.Controls.Add(this.lblTransferPeriodName);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lstLog);
			this.Controls.Add(this.pbProgressBar);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnDoProcess);
			this.Controls.Add(this.lblBranchName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmTransferPeriod";
			this.Text = "Dönem Devret";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Each i++ takes the next entry of CRegional.TransferPeriod, so the order of these calls
		/// must match the order of that array. The close button instead takes its text from the
		/// shared CommonButtons entry 3.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			Int32 i = 0;
			CCommon.SetObjectText(this, CRegional.TransferPeriod[i++]);
			CCommon.SetObjectText(this.lblBranchName, CRegional.TransferPeriod[i++]);
			CCommon.SetObjectText(this.lblTransferPeriodName, CRegional.TransferPeriod[i++]);
			CCommon.SetObjectText(this.lblStartDate, CRegional.TransferPeriod[i++]);
			CCommon.SetObjectText(this.chkBackup, CRegional.TransferPeriod[i++]);
			CCommon.SetObjectText(this.btnDoProcess, CRegional.TransferPeriod[i++]);
			CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[3]);
		}

		/// <summary>
		/// Returns true only when the dialog closes with OK, which btnDoProcess_Click sets at the
		/// very end of a completed transfer; closing or cancelling yields false.
		/// </summary>
		public static Boolean Show()
		{
			using(CfrmTransferPeriod frmTransferPeriod = new CfrmTransferPeriod())
			{
				return(frmTransferPeriod.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK);
			}
		}

		/// <summary>
		/// Defaults assume the period being closed is the previous calendar year. If today falls in
		/// year Y, the name becomes the branch name plus " - " plus Y-1, and the pickers span 1
		/// January to 31 December of Y-1.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();

			Int32 iPeriodNo = System.DateTime.Today.Year - 1;

			txtBranchName.Text = CCommon.BranchInfo.BranchName;

			txtTransferPeriodName.Text = CCommon.BranchInfo.BranchName + " - " + iPeriodNo.ToString();

			// The combined name can exceed the text box's MaxLength of 100 because of the branch
			// name, so it is cut to fit.
			if(txtTransferPeriodName.Text.Length > txtTransferPeriodName.MaxLength)
			{
				txtTransferPeriodName.Text = txtTransferPeriodName.Text.Substring(0, txtTransferPeriodName.MaxLength);
			}

			dtpStartDate.Value = new DateTime(iPeriodNo, 1, 1);
			dtpEndDate.Value = new DateTime(iPeriodNo, 12, 31);
		}

		/// <summary>
		/// Empties a table, or with UseDate only its rows whose ReceiptDateTime is before Date. It
		/// then removes rows in each listed detail table that no longer have a matching parent
		/// ReceiptNo.
		/// </summary>
		private void DeleteData(System.Data.OleDb.OleDbCommand Command, CTableInfo TableInfo, Boolean UseDate, DateTime Date)
		{
			CWindowsHelper.LogMessage(lstLog, lblMessage, "'" + TableInfo.Text[CCommon.LanguageIndex] + "' tablosu hazırlanıyor .");

			Command.CommandText = "DELETE FROM " + TableInfo.TableName;

			// The date is turned into SQL literal text by CDataProcesses.GetSqlValue rather than
			// passed as a parameter.
			if(UseDate)
			{
				Command.CommandText += " WHERE " + TableInfo.TableName + ".ReceiptDateTime < " + CDataProcesses.GetSqlValue(Date, typeof(DateTime));
			}
			Command.ExecuteNonQuery();

			if(TableInfo.DetailTables != null)
			{
				for(Int32 i = 0; i < TableInfo.DetailTables.Length; i++)
				{
					DeleteDetailData(Command, TableInfo.DetailTables[i].TableInfo, TableInfo);
				}
			}
		}

		/// <summary>
		/// The LEFT OUTER JOIN with an IS NULL test selects detail rows whose ReceiptNo has no row
		/// left in the parent table, so it must run after the parent delete.
		/// </summary>
		private void DeleteDetailData(System.Data.OleDb.OleDbCommand Command, CTableInfo TableInfo, CTableInfo ParentTableInfo)
		{
			CWindowsHelper.LogMessage(lstLog, lblMessage, "'" + TableInfo.Text[CCommon.LanguageIndex] + "' tablosu hazırlanıyor.");

			Command.CommandText =	"DELETE " + TableInfo.TableName + ".* " +
									"FROM " + TableInfo.TableName + " LEFT OUTER JOIN " + ParentTableInfo.TableName + " ON " + ParentTableInfo.TableName + ".ReceiptNo = " + TableInfo.TableName + ".ReceiptNo " +
									"WHERE " + ParentTableInfo.TableName + ".ReceiptNo IS NULL";
			Command.ExecuteNonQuery();

			if(TableInfo.DetailTables != null)
			{
				for(Int32 i = 0; i < TableInfo.DetailTables.Length; i++)
				{
					DeleteDetailData(Command, TableInfo.DetailTables[i].TableInfo, ParentTableInfo);
				}
			}
		}

		/// <summary>
		/// Scales the copy position to a percentage for a bar whose Maximum is 100. For example,
		/// position 512 of length 2048 gives 0.25 × 100 = 25.
		/// </summary>
		public void OnFileProcessStatus(object sender, CStreamProgressEventArgs e)
		{
			pbProgressBar.Value = (Int32)((Double)e.Position / (Double)e.Length * 100);
		}

		private void btnDoProcess_Click(object sender, EventArgs e)
		{
			// A name that is blank after trimming is refused before any database work starts.
			if(txtTransferPeriodName.Text.Trim() == "")
			{
				MessageBox.Show(this, CRegional.TransferPeriod_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtTransferPeriodName.Focus();
				return;
			}

			OleDbDataAdapter dataAdapterPeriods = null;
			OleDbCommandBuilder commandBuilderPeriods = null;
			DataTable dtPeriods = null;

			// dtPeriods holds this branch's periods, both for the duplicate-name check and, after
			// commit, for adding the new period row through the same adapter.
			CDataProcesses.FillDataTable(CCommon.GetMainConnection(), null, ref dataAdapterPeriods, ref commandBuilderPeriods, ref dtPeriods, CTableInfos.Periods, CfrmPeriods.GetQuery(CCommon.BranchInfo.BranchNo));
			// Search returns -1 when no period already has this trimmed name.
			if(CDataSearch.Search(dtPeriods, "PeriodName", txtTransferPeriodName.Text.Trim()) != -1)
			{
				MessageBox.Show(this, CRegional.TransferPeriod_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtTransferPeriodName.Focus();
				return;
			}

			Int32 newPeriodNo = CfrmPeriods.GetNewPeriodNo(CCommon.BranchInfo.BranchNo);
			String newDatabaseFileName = CCommon.GetDatabaseFileName(CCommon.BranchInfo.BranchNo, newPeriodNo);

			// An existing file for the new period number stops the transfer and shows its path, so
			// nothing is copied over it.
			if(File.Exists(newDatabaseFileName))
			{
				MessageBox.Show(this, CRegional.TransferPeriod_Messages[2][CCommon.LanguageIndex] + newDatabaseFileName, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			DateTime Date = new DateTime(System.DateTime.Today.Year, 1, 1);

			if(MessageBox.Show(this, CRegional.TransferPeriod_Messages[3][CCommon.LanguageIndex] +
						CRegional.TransferPeriod_Messages[4][CCommon.LanguageIndex],
						Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

			// With the backup box ticked, the backup dialog must report success; otherwise the
			// transfer is abandoned before anything changes.
			if(chkBackup.Checked && !CfrmDatabaseBackup.Show(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo))
			{
				return;
			}

			lstLog.Items.Clear();
			CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.TransferPeriod_Messages[5][CCommon.LanguageIndex]);

			// The form is disabled and shows a wait cursor for the whole run. The outer finally
			// restores both on every exit path, including the early returns.
			Enabled = false;
			Cursor = Cursors.WaitCursor;

			String oldDatabaseFileName = CCommon.GetDatabaseFileName(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo);

			try
			{
				// Phase one copies the file outside any transaction. A failure here is logged and
				// ends the run before any table is touched.
				try
				{
					pbProgressBar.Maximum = 100;
					pbProgressBar.Value = 0;

					CWindowsHelper.LogMessage(lstLog, lblMessage, "'" + txtTransferPeriodName.Text + CRegional.TransferPeriod_Messages[6][CCommon.LanguageIndex]);
					// The progress handler feeds OnFileProcessStatus, which is why the bar was
					// reset to a 0–100 scale just above.
					CIOHelper.CopyFile(oldDatabaseFileName, newDatabaseFileName, true, new CStreamProgressEventHandler(OnFileProcessStatus));

					// For a branch other than 0, tables that the settings mark as common are
					// copied between the main connection string and the one formatted for the new
					// period.
					if(CCommon.BranchInfo.BranchNo != 0)
					{
						String connectionString = CCommon.cnMain.ConnectionString;
						String currentConnectionString = CCommon.GetFormattedConnectionString(CCommon.BranchInfo.BranchNo, newPeriodNo);

						if(CCommon.SystemSettings.CommonCurrents)
						{
							CCommon.ControlAndCopyCurrentsTable(connectionString, currentConnectionString);
						}
						if(CCommon.SystemSettings.CommonBankAccounts)
						{
							CCommon.ControlAndCopyBankAccountsTable(connectionString, currentConnectionString);
						}
					}
				}
				catch(Exception exc)
				{
					CWindowsHelper.LogMessage(lstLog, lblMessage, exc.Message);
					CExceptionWindowsHelper.Show(exc);
					return;
				}

				Int32 newReceiptNo;
				// Everything from the deletes to the cheque update shares this transaction, so a
				// failure in any step rolls all of it back.
				CCommon.BeginTransaction();
				System.Data.OleDb.OleDbCommand Command = new System.Data.OleDb.OleDbCommand("", CCommon.Connection, CCommon.Transaction);
				try
				{
					// The bar advances one step per table emptied.
					pbProgressBar.Maximum = CTableInfos.DeleteOnTransferTables.Length;
					pbProgressBar.Value = 0;

					for(Int32 i = 0; i < CTableInfos.DeleteOnTransferTables.Length; i++)
					{
						// UseDate is false, so each listed table is emptied completely and Date is
						// not used in the query.
						DeleteData(Command, CTableInfos.DeleteOnTransferTables[i], false, Date);

						pbProgressBar.Value++;
					}

					OleDbDataAdapter dataAdapterStockCards = null;					DataTable dtStockCards = null;
					OleDbDataAdapter dataAdapterDepotAmounts = null;				DataTable dtDepotAmounts = null;
					OleDbDataAdapter dataAdapterCurrents = null;					DataTable dtCurrents = null;
					OleDbDataAdapter dataAdapterBankAccounts = null;				DataTable dtBankAccounts = null;

					OleDbDataAdapter dataAdapterStockReceiptsMaster = null;			OleDbCommandBuilder commandBuilderStockReceiptsMaster = null;			DataTable dtStockReceiptsMaster = null;
					OleDbDataAdapter dataAdapterStockReceiptsDetail = null;			OleDbCommandBuilder commandBuilderStockReceiptsDetail = null;			DataTable dtStockReceiptsDetail = null;
					OleDbDataAdapter dataAdapterCurrentReceipts = null;				OleDbCommandBuilder commandBuilderCurrentReceipts = null;				DataTable dtCurrentReceipts = null;
					OleDbDataAdapter dataAdapterBankAccountReceipts = null;			OleDbCommandBuilder commandBuilderBankAccountReceipts = null;			DataTable dtBankAccountReceipts = null;

					CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.TransferPeriod_Messages[7][CCommon.LanguageIndex]);

					// With the depot module on, per-depot amounts are the stock source; otherwise
					// stock cards are.
					if(CCommon.SystemSettings.DepotModuleActive)
					{
						CDataProcesses.FillDataTable(ref dataAdapterDepotAmounts, ref dtDepotAmounts, CTableInfos.DepotAmounts);
					}
					else
					{
						CDataProcesses.FillDataTable(ref dataAdapterStockCards, ref dtStockCards, CTableInfos.StockCards);
					}
					CDataProcesses.FillDataTable(ref dataAdapterCurrents, ref dtCurrents, CTableInfos.Currents);
					CDataProcesses.FillDataTable(ref dataAdapterBankAccounts, ref dtBankAccounts, CTableInfos.BankAccounts);

					// The two arrays are parallel: index 0 pairs Amount with Open, 1 pairs
					// DepositAmount with DepositOpen, and 2 pairs RentedAmount with RentOpen.
					String[] pstrStockReceiptsMasterColumnAmountNames = new String []{"Amount", "DepositAmount", "RentedAmount"};
					CStockReceiptType[] penmStockReceiptTypes = new CStockReceiptType[]{CStockReceiptType.Open, CStockReceiptType.DepositOpen, CStockReceiptType.RentOpen};

					DataRowView rwReceipt, rwReceiptDetail;
					DataView dataView;
					Double totalPrice;

					// Without the depot module the depot loop runs once and no DepotNo filter is
					// added.
					Int32 iDepotCount = 1;

					if(CCommon.SystemSettings.DepotModuleActive)
					{
						iDepotCount = CCommon.dtDepots.DefaultView.Count;
					}

					for(Int32 iDepotIndex = 0; iDepotIndex < iDepotCount; iDepotIndex++)
					{
						//Ürünlerin fişlerinin oluşturulması (Giriş, Depozito, Kira)...
						for(Int32 iStockReceiptTypeIndex = 0; iStockReceiptTypeIndex < penmStockReceiptTypes.Length; iStockReceiptTypeIndex++)
						{
							DataTable dtSource = dtStockCards;

							if(CCommon.SystemSettings.DepotModuleActive)
							{
								dtSource = dtDepotAmounts;
							}

							dataView = dtSource.DefaultView;

							CWindowsHelper.LogMessage(lstLog, lblMessage, "Ürün '" + CDefinitions.StockReceiptTypes[(int)penmStockReceiptTypes[iStockReceiptTypeIndex]][CCommon.LanguageIndex] + "' fişi oluşturuluyor.");

							// The filter keeps rows with a nonzero amount in the current column.
							// For example, rent type with depot 3 gives "RentedAmount <> 0 AND
							// DepotNo = 3".
							String strFilter = pstrStockReceiptsMasterColumnAmountNames[iStockReceiptTypeIndex] + " <> 0";

							if(CCommon.SystemSettings.DepotModuleActive)
							{
								strFilter += " AND DepotNo = " + CCommon.dtDepots.DefaultView[iDepotIndex]["DepotNo"]?.ToString();
							}

							dataView.RowFilter = strFilter;

							if(dataView.Count > 0)
							{
								// Both receipt tables are refilled from the RowID = 0 query before
								// each receipt is built, so each receipt starts from freshly
								// loaded tables.
								CDataProcesses.FillDataTable(ref dataAdapterStockReceiptsMaster, ref commandBuilderStockReceiptsMaster, ref dtStockReceiptsMaster, CTableInfos.StockReceiptsMaster, (""+
									"SELECT * " +
									"FROM StockReceiptsMaster " +
									"WHERE RowID = 0" +
									""));
								
								CDataProcesses.FillDataTable(ref dataAdapterStockReceiptsDetail, ref commandBuilderStockReceiptsDetail, ref dtStockReceiptsDetail, CTableInfos.StockReceiptsDetail, (""+
									"SELECT * " +
									"FROM StockReceiptsDetail " +
									"WHERE RowID = 0" +
									""));


								// One counter number is taken per master receipt, and every detail
								// line below shares it.
								newReceiptNo = CCommon.GetNewCounterNumber(CCounterNumberType.StockReceipts);

								rwReceipt = dtStockReceiptsMaster.DefaultView.AddNew();
								rwReceipt["ReceiptNo"] = newReceiptNo;
								rwReceipt["ReceiptDateTime"] = System.DateTime.Now;
								rwReceipt["ReceiptType"] = (Byte)penmStockReceiptTypes[iStockReceiptTypeIndex];
								
								// DepotNo is 0 unless the depot module supplies the current
								// depot's number.
								rwReceipt["DepotNo"] = 0;

								if(CCommon.SystemSettings.DepotModuleActive)
								{
									rwReceipt["DepotNo"] = CCommon.dtDepots.DefaultView[iDepotIndex]["DepotNo"];
								}
								rwReceipt.EndEdit();


								pbProgressBar.Maximum = dataView.Count;
								pbProgressBar.Value = 0;

								totalPrice = 0;

								// OrderNo is 1-based. UpdateRecord is called after every line,
								// saving the master and detail tables as each line is added.
								for(Int32 i = 0; i < dataView.Count; i++)
								{
									rwReceiptDetail = dtStockReceiptsDetail.DefaultView.AddNew();
									rwReceiptDetail["ReceiptNo"] = newReceiptNo;
									rwReceiptDetail["OrderNo"] = i + 1;
									rwReceiptDetail["Barcode"] = dataView[i]["Barcode"];
									rwReceiptDetail["Amount"] = dataView[i][pstrStockReceiptsMasterColumnAmountNames[iStockReceiptTypeIndex]];
									rwReceiptDetail.EndEdit();
									CDataProcesses.UpdateRecord(false, null, dataAdapterStockReceiptsMaster, dtStockReceiptsMaster, dataAdapterStockReceiptsDetail, dtStockReceiptsDetail, false);

									// Amount is cast directly to Double, so the detail column must
									// hold a Double for this unboxing to succeed.
									totalPrice += (Double)rwReceiptDetail["Amount"];

									pbProgressBar.Value++;
								}
								// The master's TotalAmount is known only after all lines are
								// summed, so the master row is edited and saved once more.
								rwReceipt["TotalAmount"] = totalPrice;
								rwReceipt.EndEdit();
								CDataProcesses.UpdateRecord(false, null, dataAdapterStockReceiptsMaster, dtStockReceiptsMaster, dataAdapterStockReceiptsDetail, dtStockReceiptsDetail, false);
							}
						}
					}

					//Carilerin fişlerinin oluşturulması (Borç, Alacak, Puan)...
					String[] pstrCurrentReceiptsColumnAmountNames = new String []{"Remainder", "Remainder", "SellTotal", "Points"};
					// The three arrays pair up by index. Remainder > 0 gives DebtOpen, Remainder <
					// 0 gives CreditOpen, SellTotal <> 0 gives SellTotalOpen, and Points <> 0
					// gives PointsOpen.
					String[] pstrCurrentReceiptsColumnAmountOperators = new String []{">", "<", "<>", "<>"};
					CCurrentReceiptType[] penmCurrentReceiptTypes = new CCurrentReceiptType[]{CCurrentReceiptType.DebtOpen, CCurrentReceiptType.CreditOpen, CCurrentReceiptType.SellTotalOpen, CCurrentReceiptType.PointsOpen};

					// When currents are shared, only branch 0 writes their opening receipts;
					// otherwise every branch writes its own.
					if(CCommon.SystemSettings.CommonCurrents == false || (CCommon.SystemSettings.CommonCurrents && CCommon.BranchInfo.BranchNo == 0))
					{
						for(Int32 i = 0; i < penmCurrentReceiptTypes.Length; i++)
						{
							CWindowsHelper.LogMessage(lstLog, lblMessage, "Cari hesap '" + CDefinitions.CurrentReceiptTypes[(int)penmCurrentReceiptTypes[i]][CCommon.LanguageIndex] + "' fişi oluşturuluyor.");

							dtCurrents.DefaultView.RowFilter = pstrCurrentReceiptsColumnAmountNames[i] + " " + pstrCurrentReceiptsColumnAmountOperators[i] + " 0";
							if(dtCurrents.DefaultView.Count > 0)
							{
								CDataProcesses.FillDataTable(ref dataAdapterCurrentReceipts, ref commandBuilderCurrentReceipts, ref dtCurrentReceipts, CTableInfos.CurrentReceipts, (""+
									"SELECT * " +
									"FROM CurrentReceipts " +
									"WHERE RowID = 0" +
									""));
								
								pbProgressBar.Maximum = dtCurrents.DefaultView.Count;
								pbProgressBar.Value = 0;

								for (Int32 j = 0; j < dtCurrents.DefaultView.Count; j++)
								{
									rwReceipt = dtCurrentReceipts.DefaultView.AddNew();
									// Unlike stock receipts, each current gets its own receipt
									// number.
									rwReceipt["ReceiptNo"] = CCommon.GetNewCounterNumber(CCounterNumberType.CurrentReceipts);
									rwReceipt["ReceiptDateTime"] = System.DateTime.Now;
									rwReceipt["ReceiptType"] = (Byte)penmCurrentReceiptTypes[i];
									rwReceipt["CurrentNo"] = dtCurrents.DefaultView[j]["CurrentNo"];
									rwReceipt["CurrencyNo"] = dtCurrents.DefaultView[j]["CurrencyNo"];

									rwReceipt["Price"] = Convert.ToDecimal(dtCurrents.DefaultView[j][pstrCurrentReceiptsColumnAmountNames[i]]);
									// Debt and credit receipts store the magnitude, so a remainder
									// of -150 becomes a CreditOpen receipt of 150. Sell totals and
									// points keep their sign.
									if(penmCurrentReceiptTypes[i] == CCurrentReceiptType.DebtOpen || penmCurrentReceiptTypes[i] == CCurrentReceiptType.CreditOpen)
									{
										rwReceipt["Price"] = Math.Abs((Decimal)rwReceipt["Price"]);
									}

									rwReceipt["NetPrice"] = rwReceipt["Price"];
									rwReceipt["CurrencyTotalPrice"] = rwReceipt["Price"];
									rwReceipt.EndEdit();

									CDataProcesses.UpdateRecord(false, null, dataAdapterCurrentReceipts, dtCurrentReceipts, false);

									pbProgressBar.Value++;
								}
							}
						}
					}

					//Banka hesaplarının fişlerinin oluşturulması (Borç, Alacak)...
					pstrCurrentReceiptsColumnAmountOperators = new String[2] {">", "<"};
					// The operator array is reused with two entries. Remainder > 0 maps to
					// CreditOpen and Remainder < 0 maps to DebtOpen, the reverse of the pairing
					// used for currents.
					CBankAccountReceiptType[] penmBankAccountReceiptTypes = new CBankAccountReceiptType[]{CBankAccountReceiptType.CreditOpen, CBankAccountReceiptType.DebtOpen};

					// Bank account opening receipts follow the same shared-table rule as currents:
					// when accounts are common, only branch 0 writes them.
					if(CCommon.SystemSettings.CommonBankAccounts == false || (CCommon.SystemSettings.CommonBankAccounts && CCommon.BranchInfo.BranchNo == 0))
					{
						for(Int32 i = 0; i < penmBankAccountReceiptTypes.Length; i++)
						{
							CWindowsHelper.LogMessage(lstLog, lblMessage, "Banka hesabı '" + CDefinitions.BankAccountReceiptTypes[(int)penmBankAccountReceiptTypes[i]][CCommon.LanguageIndex] + "' fişi oluşturuluyor.");

							dtBankAccounts.DefaultView.RowFilter = "Remainder " + pstrCurrentReceiptsColumnAmountOperators[i] + " 0";
							if(dtBankAccounts.DefaultView.Count > 0)
							{
								CDataProcesses.FillDataTable(ref dataAdapterBankAccountReceipts, ref commandBuilderBankAccountReceipts, ref dtBankAccountReceipts, CTableInfos.BankAccountReceipts, (""+
									"SELECT * " +
									"FROM BankAccountReceipts " +
									"WHERE RowID = 0" +
									""));

								pbProgressBar.Maximum = dtBankAccounts.DefaultView.Count;
								pbProgressBar.Value = 0;

								for(Int32 j = 0; j < dtBankAccounts.DefaultView.Count; j++)
								{
									rwReceipt = dtBankAccountReceipts.DefaultView.AddNew();
									rwReceipt["ReceiptNo"] = CCommon.GetNewCounterNumber(CCounterNumberType.BankAccountReceipts);
									rwReceipt["ReceiptDateTime"] = System.DateTime.Now;
									rwReceipt["ReceiptType"] = (Byte)penmBankAccountReceiptTypes[i];
									rwReceipt["BankAccountNo"] = dtBankAccounts.DefaultView[j]["BankAccountNo"];
									// The bank receipt stores the absolute remainder, since the
									// receipt type already carries the direction.
									rwReceipt["Price"] = Math.Abs(Convert.ToDecimal(dtBankAccounts.DefaultView[j]["Remainder"]));
									rwReceipt["NetPrice"] = rwReceipt["Price"];
									rwReceipt.EndEdit();

									CDataProcesses.UpdateRecord(false, null, dataAdapterBankAccountReceipts, dtBankAccountReceipts, false);

									pbProgressBar.Value++;
								}
							}
						}
					}

					// Cheque receipts are marked read-only inside the same transaction as the
					// other changes.
					CDataProcesses.RunQuery(Command, "UPDATE ChequeReceiptsMaster SET ReadOnly = True");
					
					CCommon.CommitTransaction();

					// The period row is added only after the commit, through the adapter built
					// from the main connection, and is then reloaded into CCommon.
					rwReceipt = dtPeriods.DefaultView.AddNew();
					rwReceipt["BranchNo"] = CCommon.BranchInfo.BranchNo;
					rwReceipt["PeriodNo"] = newPeriodNo;
					rwReceipt["PeriodName"] = txtTransferPeriodName.Text;
					rwReceipt["StartDate"] = dtpStartDate.Value;
					rwReceipt["EndDate"] = dtpEndDate.Value;
					rwReceipt["Active"] = true;
					rwReceipt.EndEdit();
					CDataProcesses.UpdateRecord(false, BindingContext, dataAdapterPeriods, dtPeriods, false);

					CCommon.LoadPeriods();
				}
				catch(Exception exc)
				{
					// The rollback undoes the deletes, receipts and cheque update written under
					// the transaction; the copied database file stays in place.
					CCommon.RollbackTransaction();

					CWindowsHelper.LogMessage(lstLog, lblMessage, exc.Message);
					CExceptionWindowsHelper.Show(exc);
					return;
				}
				finally
				{
					// The command is disposed whether the transaction commits or fails.
					Command.Dispose();
				}

				CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.TransferPeriod_Messages[8][CCommon.LanguageIndex]);

				// The connection is closed while the old period's file is compacted, and reopened
				// afterwards.
				CCommon.Connection.Close();

				CCommon.CompactDatabase(oldDatabaseFileName, "", true);

				try
				{
					CCommon.Connection.Open();
				}
				catch(Exception exc)
				{
					CWindowsHelper.LogMessage(lstLog, lblMessage, exc.Message);
					CExceptionWindowsHelper.Show(exc);
					// If the connection cannot be reopened, the application exits rather than
					// continue without a working connection.
					Application.Exit();
					return;
				}
			}
			finally
			{
				Enabled = true;

				Cursor = Cursors.Default;
			}
			CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.TransferPeriod_Messages[9][CCommon.LanguageIndex], true);

			// Setting OK before closing is what makes Show return true.
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Double-clicking a log entry shows its full text, which may be too wide for the list box.
		/// </summary>
		private void lstLog_DoubleClick(object sender, EventArgs e)
		{
			if(lstLog.SelectedIndex != -1)
			{
				MessageBox.Show(this, lstLog.Items[lstLog.SelectedIndex].ToString(), this.Text);
			}
		}
	}
}
