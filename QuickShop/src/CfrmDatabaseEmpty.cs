/*
 * Shows a modal dialog that deletes all rows from the chosen tables inside one transaction, then
 * makes sure the Users table holds at least one row. Only tables marked Physical in CTableInfos
 * are listed, all pre-checked; the list and the check buttons are enabled only in administrator
 * mode, so other users always empty every listed table. After confirmation, btnEmpty_Click runs
 * one DELETE per checked table on a single command bound to CCommon's connection and transaction,
 * advancing the progress bar per table. Any error rolls everything back and keeps the dialog open;
 * success commits and closes it with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.IO;
using Framework.Compression;
using Framework.Windows;
using Framework.Exception.Windows;
using Framework.Data;
using Framework.Data.Adox;
using System.Data.OleDb;

namespace QuickShop
{
	/// <summary>
	/// CfrmDatabaseEmpty
	/// </summary>
	public class CfrmDatabaseEmpty : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ProgressBar pbProgressBar;
		private System.Windows.Forms.ListBox lstLog;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnEmpty;
		private System.Windows.Forms.CheckedListBox lstTables;
		private System.Windows.Forms.Label lblTables;
		private System.Windows.Forms.Button btnUnCheckAll;
		private System.Windows.Forms.Button btnCheckAll;
		private System.ComponentModel.Container components = null;

		#region ctors&dtor
		public CfrmDatabaseEmpty()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CfrmDatabaseEmpty));
			this.pbProgressBar = new System.Windows.Forms.ProgressBar();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnEmpty = new System.Windows.Forms.Button();
			this.lblMessage = new System.Windows.Forms.Label();
			this.lstLog = new System.Windows.Forms.ListBox();
			this.lstTables = new System.Windows.Forms.CheckedListBox();
			this.lblTables = new System.Windows.Forms.Label();
			this.btnUnCheckAll = new System.Windows.Forms.Button();
			this.btnCheckAll = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pbProgressBar
			// 
			this.pbProgressBar.Location = new System.Drawing.Point(8, 208);
			this.pbProgressBar.Name = "pbProgressBar";
			this.pbProgressBar.Size = new System.Drawing.Size(288, 16);
			this.pbProgressBar.TabIndex = 4;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(224, 336);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnEmpty
			// 
			this.btnEmpty.Location = new System.Drawing.Point(144, 336);
			this.btnEmpty.Name = "btnEmpty";
			this.btnEmpty.Size = new System.Drawing.Size(72, 24);
			this.btnEmpty.TabIndex = 6;
			this.btnEmpty.Text = "&Sıfırla";
			this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
			// 
			// lblMessage
			// 
			this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMessage.Location = new System.Drawing.Point(8, 184);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(288, 16);
			this.lblMessage.TabIndex = 3;
			// 
			// lstLog
			// 
			this.lstLog.IntegralHeight = false;
			this.lstLog.Location = new System.Drawing.Point(8, 232);
			this.lstLog.Name = "lstLog";
			this.lstLog.ScrollAlwaysVisible = true;
			this.lstLog.Size = new System.Drawing.Size(288, 96);
			this.lstLog.TabIndex = 5;
			// 
			// lstTables
			// 
			this.lstTables.CheckOnClick = true;
			this.lstTables.IntegralHeight = false;
			this.lstTables.Location = new System.Drawing.Point(8, 32);
			this.lstTables.MultiColumn = true;
			this.lstTables.Name = "lstTables";
			this.lstTables.Size = new System.Drawing.Size(256, 144);
			this.lstTables.TabIndex = 0;
			// 
			// lblTables
			// 
			this.lblTables.Location = new System.Drawing.Point(8, 8);
			this.lblTables.Name = "lblTables";
			this.lblTables.Size = new System.Drawing.Size(160, 16);
			this.lblTables.TabIndex = 8;
			this.lblTables.Text = "Tablolar";
			// 
			// btnUnCheckAll
			// 
			this.btnUnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("btnUnCheckAll.Image")));
			this.btnUnCheckAll.Location = new System.Drawing.Point(272, 64);
			this.btnUnCheckAll.Name = "btnUnCheckAll";
			this.btnUnCheckAll.Size = new System.Drawing.Size(24, 23);
			this.btnUnCheckAll.TabIndex = 2;
			this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
			// 
			// btnCheckAll
			// 
			this.btnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckAll.Image")));
			this.btnCheckAll.Location = new System.Drawing.Point(272, 32);
			this.btnCheckAll.Name = "btnCheckAll";
			this.btnCheckAll.Size = new System.Drawing.Size(24, 23);
			this.btnCheckAll.TabIndex = 1;
			this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
			// 
			// CfrmDatabaseEmpty
			// 
			this.AcceptButton = this.btnEmpty;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(306, 367);
			this.Controls.Add(this.btnUnCheckAll);
			this.Controls.Add(this.btnCheckAll);
			this.Controls.Add(this.lblTables);
			this.Controls.Add(this.lstTables);
			this.Controls.Add(this.lstLog);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnEmpty);
			this.Controls.Add(this.pbProgressBar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmDatabaseEmpty";
			this.Text = "Veritabanı Sıfırlama";
			this.ResumeLayout(false);
		}
		#endregion

		#region SetLanguage

		public override void SetLanguage()
		{
			base.SetLanguage();
			// scrIndex walks CRegional.DatabaseEmpty in order, so these calls must match the order
			// of entries in that table.
			int scrIndex = 0;

			CCommon.SetObjectText(this, CRegional.DatabaseEmpty[scrIndex++]);
			CCommon.SetObjectText(this.btnEmpty, CRegional.DatabaseEmpty[scrIndex++]);
			CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[3]);
		}

		#endregion

		#region Show
		public static void Show()
		{
			using (CfrmDatabaseEmpty frmDatabaseEmpty = new CfrmDatabaseEmpty())
			{
				frmDatabaseEmpty.ShowDialog(CWindowsHelper.MainForm);
			}
		}
		#endregion

		#region OnCreateForm
		private void OnCreateForm()
		{
			this.SetLanguage();
			// Non-administrators cannot change the selection, so every listed table stays checked.
			this.lstTables.Enabled = CCommon.AdministratorMode;
			this.btnCheckAll.Enabled = CCommon.AdministratorMode;
			this.btnUnCheckAll.Enabled = CCommon.AdministratorMode;
			for (int liIndex = 0; liIndex < CTableInfos.Tables.Length; liIndex++)
			{
				if (CTableInfos.Tables[liIndex].Physical)
				{
					// Every listed table starts checked.
					lstTables.Items.Add(CTableInfos.Tables[liIndex], true);
				}
			}
		}
		#endregion

		#region EventHandlers
		private void btnCheckAll_Click(object sender, EventArgs e)
		{
			CCommon.CheckCheckedListBox(this.lstTables, true);
		}

		private void btnUnCheckAll_Click(object sender, EventArgs e)
		{
			CCommon.CheckCheckedListBox(this.lstTables, false);
		}

		private void btnEmpty_Click(object sender, System.EventArgs e)
		{
			#region Containts
			if (this.lstTables.CheckedItems.Count == 0)
			{
				MessageBox.Show(this, CRegional.DatabaseEmpty_Messages[0][CCommon.LanguageIndex],
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Answering No returns before any change is made.
			if (MessageBox.Show(this, CRegional.DatabaseEmpty_Messages[1][CCommon.LanguageIndex],
				Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			#endregion

			CWindowsHelper.LogMessage(this.lstLog, this.lblMessage, CRegional.DatabaseEmpty_Messages[2][CCommon.LanguageIndex]);

			this.Enabled = false;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				#region Process
				// The transaction must be open first because the command is created with
				// CCommon.Transaction.
				CCommon.BeginTransaction();
				OleDbCommand oOleDbCommand = new OleDbCommand("", CCommon.Connection, CCommon.Transaction);
				string lsText = "";
				try
				{
					// The maximum is the number of checked tables and the value becomes index + 1
					// after each DELETE; with 4 tables it reads 1, 2, 3, 4.
					this.pbProgressBar.Maximum = this.lstTables.CheckedItems.Count;
					for (int liIndex = 0; liIndex < this.lstTables.CheckedItems.Count; liIndex++)
					{
						CTableInfo oTableInfo = (CTableInfo)this.lstTables.CheckedItems[liIndex];
						CWindowsHelper.LogMessage(this.lstLog, this.lblMessage, "'" + oTableInfo.TableName + CRegional.DatabaseEmpty_Messages[3][CCommon.LanguageIndex]);

						#region DELETE FROM
						// Removes every row of the table.
						lsText = "DELETE FROM " + oTableInfo.TableName;
						oOleDbCommand.CommandText = lsText;
						oOleDbCommand.ExecuteNonQuery();
						#endregion

						this.pbProgressBar.Value = liIndex + 1;
					}

					#region Create Administrator
					OleDbDataAdapter oDataAdapter = null;
					OleDbCommandBuilder oCommandBuilder = null;
					DataTable oDataTable = null;
					// If Users has no rows afterwards, one row with UserNo 1 and user name "sa" is
					// added, so the table is never left empty.
					CDataProcesses.FillDataTable(ref oDataAdapter, ref oCommandBuilder, ref oDataTable, CTableInfos.Users, "SELECT * FROM Users ORDER BY UserNo");
					if (oDataTable.DefaultView.Count == 0)
					{
						// The new row is edited through the binding manager's Current view, and
						// EndCurrentEdit commits it to the DataTable before the adapter's Update
						// writes it out.
						BindingContext[oDataTable].AddNew();
						DataRowView drvDrvCurrent = BindingContext[oDataTable].Current as DataRowView;
						drvDrvCurrent["UserNo"] = 1;
						drvDrvCurrent["UserName_"] = "sa";
						drvDrvCurrent["Message"] = "System Administrator";
						BindingContext[oDataTable].EndCurrentEdit();
						oDataAdapter.Update(oDataTable);
					}
					oDataAdapter.Dispose();
					oCommandBuilder.Dispose();
					oDataTable.Dispose();
					#endregion

					// Committed only after every DELETE and the Users check have succeeded.
					CCommon.CommitTransaction();
				}
				catch (System.Exception ex)
				{
					// Rolls back all deletes; the return keeps the dialog open while the outer
					// finally still re-enables the form.
					CCommon.RollbackTransaction();
					CWindowsHelper.LogMessage(this.lstLog, this.lblMessage, ex.Message);
					CExceptionWindowsHelper.Show(ex);
					return;
				}
				CWindowsHelper.LogMessage(this.lstLog, this.lblMessage, CRegional.DatabaseEmpty_Messages[4][CCommon.LanguageIndex], true);
				#endregion
			}
			finally
			{
				this.Enabled = true;
				this.Cursor = Cursors.Default;
			}
			// Reached only after a successful commit.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
		#endregion
	}
}
