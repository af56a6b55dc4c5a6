/*
 * Runs a user-confirmed repair on the open database in a modal dialog: optionally filling null
 * values through CAdoxHelper, then optionally compacting the database file for the current branch
 * and period. Each step is written to the on-form log list. Compaction needs the shared
 * CCommon.Connection closed, so it is closed before compacting and reopened afterwards. The dialog
 * closes with OK only when every chosen step succeeds; after a failure it stays open so the log
 * can be read.
 */
using Framework.Data.Jro;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Utils;
using Framework.Compression;
using Framework.Exception.Windows;
using Framework.Data.Adox;

namespace QuickShop
{
	public class CfrmDatabaseRepair : CfrmBaseForm
	{
		#region Fields

		private CAdoxHelper AdoxHelper = new CAdoxHelper();
		
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnRepair;
		private System.Windows.Forms.CheckBox chkCompact;
		private System.Windows.Forms.CheckBox chkRemoveNulls;
		private System.Windows.Forms.ListBox lstLog;
		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructors / Destructor

		/// <summary>
		/// SetLanguage runs after InitializeComponent so the regional texts replace the designer's
		/// default captions.
		/// </summary>
		public CfrmDatabaseRepair(
			) : base(
			)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			SetLanguage();
		}

		/// <summary>
		/// Frees the designer container's components when disposing explicitly, then lets the base
		/// form release its own resources.
		/// </summary>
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
			this.btnClose = new System.Windows.Forms.Button();
			this.btnRepair = new System.Windows.Forms.Button();
			this.chkCompact = new System.Windows.Forms.CheckBox();
			this.chkRemoveNulls = new System.Windows.Forms.CheckBox();
			this.lstLog = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(272, 168);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnRepair
			// 
			this.btnRepair.Location = new System.Drawing.Point(192, 168);
			this.btnRepair.Name = "btnRepair";
			this.btnRepair.Size = new System.Drawing.Size(72, 24);
			this.btnRepair.TabIndex = 6;
			this.btnRepair.Text = "&Düzelt";
			this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
			// 
			// chkCompact
			// 
			this.chkCompact.Checked = true;
			this.chkCompact.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCompact.Location = new System.Drawing.Point(8, 40);
			this.chkCompact.Name = "chkCompact";
			this.chkCompact.Size = new System.Drawing.Size(240, 16);
			this.chkCompact.TabIndex = 1;
			this.chkCompact.Text = "Düzenle ve Onar";
			// 
			// chkRemoveNulls
			// 
			this.chkRemoveNulls.Checked = true;
			this.chkRemoveNulls.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRemoveNulls.Location = new System.Drawing.Point(8, 8);
			this.chkRemoveNulls.Name = "chkRemoveNulls";
			this.chkRemoveNulls.Size = new System.Drawing.Size(240, 16);
			this.chkRemoveNulls.TabIndex = 0;
			this.chkRemoveNulls.Text = "Boş Değerleri Kaldır";
			// 
			// lstLog
			// 
			this.lstLog.IntegralHeight = false;
			this.lstLog.Location = new System.Drawing.Point(8, 64);
			this.lstLog.Name = "lstLog";
			this.lstLog.ScrollAlwaysVisible = true;
			this.lstLog.Size = new System.Drawing.Size(336, 96);
			this.lstLog.TabIndex = 5;
			// 
			// CfrmDatabaseRepair
			// 
			this.AcceptButton = this.btnRepair;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(352, 199);
			this.Controls.Add(this.lstLog);
			this.Controls.Add(this.chkRemoveNulls);
			this.Controls.Add(this.chkCompact);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnRepair);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmDatabaseRepair";
			this.Text = "Veritabanı Düzenle / Onar";
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage(
			)
		{
			base.SetLanguage();

			// Index steps through CRegional.DatabaseRepair in a fixed order (form title, null
			// option, compact option, repair button), so the array entries must stay in this
			// order.
			Int32 Index = 0;

			CCommon.SetObjectText(this, CRegional.DatabaseRepair[Index++]);
			CCommon.SetObjectText(this.chkRemoveNulls, CRegional.DatabaseRepair[Index++]);
			CCommon.SetObjectText(this.chkCompact, CRegional.DatabaseRepair[Index++]);
			CCommon.SetObjectText(this.btnRepair, CRegional.DatabaseRepair[Index++]);
			CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[3]);
		}

		/// <summary>
		/// Disposes the dialog as soon as it closes, because ShowDialog does not dispose the form.
		/// </summary>
		public static void Show(
			IWin32Window Owner
			)
		{
			using (CfrmDatabaseRepair Temp = new CfrmDatabaseRepair())
			{
				Temp.ShowDialog(Owner);
			}
		}

		private void btnRepair_Click(System.Object sender, System.EventArgs e)
		{
			// With neither option ticked there is nothing to run, so the user is warned and
			// nothing changes.
			if (!this.chkRemoveNulls.Checked && !this.chkCompact.Checked)
			{
				MessageBox.Show(
					this,
					CRegional.DatabaseRepair_Messages[0][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
					);

				return;
			}

			// Answering No leaves the database untouched and the dialog open.
			if (MessageBox.Show(
				this,
				CRegional.DatabaseRepair_Messages[1][CCommon.LanguageIndex],
				Application.ProductName,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question
				) == DialogResult.No)
			{
				return;
			}

			CWindowsHelper.LogMessage(lstLog, null, CRegional.DatabaseRepair_Messages[2][CCommon.LanguageIndex]);

			// Disabling the form stops a second click while the work runs; the finally block
			// always re-enables it, including on the early returns.
			Enabled = false;
			Cursor = Cursors.WaitCursor;

			try
			{
				if (this.chkRemoveNulls.Checked)
				{
					CWindowsHelper.LogMessage(lstLog, null, CRegional.DatabaseRepair_Messages[3][CCommon.LanguageIndex]);

					try
					{
						CAdoxHelper.SetNotNullValues(CCommon.Connection.ConnectionString);
					}
					catch (System.Exception ex)
					{
						// On failure the error goes to the log and an error window, and the method
						// returns before compaction, so the dialog stays open without an OK
						// result.
						CWindowsHelper.LogMessage(lstLog, null, ex.Message);
						CExceptionWindowsHelper.Show(ex);
						return;
					}
				}
				
				if (this.chkCompact.Checked)
				{
					// The user is warned before the shared connection is closed for compaction.
					MessageBox.Show(
						this,
						CRegional.DatabaseRepair_Messages[4][CCommon.LanguageIndex],
						Application.ProductName,
						MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation
						);

					CWindowsHelper.LogMessage(lstLog, null, CRegional.DatabaseRepair_Messages[5][CCommon.LanguageIndex]);

					CCommon.Connection.Close();
					// Compacts the database file for the current branch and period; its result is
					// checked only after the connection has been reopened.
					bool Compact = CCommon.CompactDatabase(CCommon.GetDatabaseFileName(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo), "", true);
					try
					{
						CCommon.Connection.Open();
					}
					catch (System.Exception ex)
					{
						CWindowsHelper.LogMessage(lstLog, null, ex.Message);
						CExceptionWindowsHelper.Show(ex);
						// Without an open shared connection the program cannot carry on, so it
						// exits.
						Application.Exit();
						return;
					}

					// A failed compaction ends here, after reopening, leaving the dialog open
					// without an OK result.
					if (!Compact)
						return;
				}

				CWindowsHelper.LogMessage(lstLog, null, CRegional.DatabaseRepair_Messages[6][CCommon.LanguageIndex], true);
			}
			finally
			{
				Enabled = true;
				Cursor = Cursors.Default;
			}

			// Reached only when every chosen step succeeded.
			DialogResult = DialogResult.OK;

			Close();
		}

		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;

			Close();
		}
	}
}
