/*
 * Logs a user in against the active rows of the Users table, always read through the main
 * connection. Show tries the UserName / Password command-line values without showing the dialog,
 * but only once per process and only for a real log-in. After that it falls back to the dialog.
 * LogIn checks the password, builds the rights and checks the branch right. It then opens the
 * branch / period through OpenBranchPeriod, and only then replaces CCommon.UserInfo and refreshes
 * the screen values and rights. OpenBranchPeriod swaps CCommon.Connection and cnMain when the
 * branch / period changes, and reloads CCommon.BranchInfo and PeriodInfo from dtBranches and the
 * chosen entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Utils;
using Framework.Windows;
using Framework.Exception.Windows;

namespace QuickShop
{
	/// <summary>
	/// User log-in: an active user of the Users table with its password. A real log-in
	/// (QueryUser false) also chooses the branch / period, whose database then becomes
	/// CCommon.Connection (the main database stays in CCommon.cnMain). The chosen user becomes
	/// CCommon.UserInfo with its rights.
	/// </summary>
	public class CfrmChooseUser : CfrmBaseForm
	{
		private Label lblUserName;
		private ComboBox cmbUserName;
		private Label lblPassword;
		private TextBox txtPassword;
		private Label lblBranch;
		private ComboBox cmbBranch;
		private Button btnOk;
		private Button btnCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Filled in OnCreateForm; Table is the user combo's DataSource, is searched by Show, and
		/// both are disposed in Dispose.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		/// <summary>
		/// True re-asks for a user but keeps the open branch / period; it hides the branch combo
		/// and makes LogIn ignore the branch choice.
		/// </summary>
		private bool QueryUser;
		/// <summary>
		/// The /UserName and /Password command-line values are tried once, at the first log-in.
		/// </summary>
		private static bool CommandLineTried = false;

		public CfrmChooseUser(bool QueryUser)
		{
			InitializeComponent();
			this.QueryUser = QueryUser;
			// Runs after QueryUser is set, because OnCreateForm reads it to hide or show the
			// branch combo.
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
				if (DataAdapter != null) DataAdapter.Dispose();
				if (Table != null) Table.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblUserName = new System.Windows.Forms.Label();
			this.cmbUserName = new System.Windows.Forms.ComboBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblBranch = new System.Windows.Forms.Label();
			this.cmbBranch = new System.Windows.Forms.ComboBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(8, 11);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(96, 16);
			this.lblUserName.TabIndex = 0;
			this.lblUserName.Text = "Kullanıcı Adı";
			// 
			// cmbUserName
			// 
			this.cmbUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUserName.Location = new System.Drawing.Point(112, 8);
			this.cmbUserName.Name = "cmbUserName";
			this.cmbUserName.Size = new System.Drawing.Size(192, 21);
			this.cmbUserName.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(8, 43);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(96, 16);
			this.lblPassword.TabIndex = 2;
			this.lblPassword.Text = "Şifre";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(112, 40);
			this.txtPassword.MaxLength = 20;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(192, 20);
			this.txtPassword.TabIndex = 3;
			// 
			// lblBranch
			// 
			this.lblBranch.Location = new System.Drawing.Point(8, 75);
			this.lblBranch.Name = "lblBranch";
			this.lblBranch.Size = new System.Drawing.Size(96, 16);
			this.lblBranch.TabIndex = 4;
			this.lblBranch.Text = "Şube / Dönem";
			// 
			// cmbBranch
			// 
			this.cmbBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBranch.Location = new System.Drawing.Point(112, 72);
			this.cmbBranch.Name = "cmbBranch";
			this.cmbBranch.Size = new System.Drawing.Size(192, 21);
			this.cmbBranch.TabIndex = 5;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(152, 104);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(232, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "İ&ptal";
			// 
			// CfrmChooseUser
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(312, 136);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.cmbUserName);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblBranch);
			this.Controls.Add(this.cmbBranch);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChooseUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Kullanıcı Seçimi";
			this.ResumeLayout(false);
			this.PerformLayout();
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

			// Users live in the main database, whichever branch is open.
			CDataProcesses.FillDataTable(CCommon.GetMainConnection(), CCommon.Transaction, ref DataAdapter, ref Table, CTableInfos.Users, CfrmUsers.GetQuery("Users.Active <> 0"));
			// The combo shows UserName_ and its SelectedValue gives UserNo.
			cmbUserName.DisplayMember = "UserName_";
			cmbUserName.ValueMember = "UserNo";
			cmbUserName.DataSource = Table;
			// With UserNo 0 the combo keeps its default selection.
			if (CCommon.UserInfo.UserNo != 0)
			{
				cmbUserName.SelectedValue = CCommon.UserInfo.UserNo;
			}

			// The branch / period is chosen only at a real log-in.
			lblBranch.Visible = cmbBranch.Visible = !QueryUser;
			cmbBranch.Items.AddRange(CCommon.GetBranchPeriodInfos(true));
			// Preselects the entry of the open branch / period; if none matches, SelectedItem
			// stays null, which LogIn treats as keeping the open one.
			for (int i = 0; i < cmbBranch.Items.Count; i++)
			{
				CBranchPeriodInfo Info = (CBranchPeriodInfo) cmbBranch.Items[i];
				if (Info.BranchNo == CCommon.BranchInfo.BranchNo && Info.PeriodNo == CCommon.PeriodInfo.PeriodNo)
				{
					cmbBranch.SelectedIndex = i;
				}
			}
			// The user is usually preselected, so typing starts in the password box.
			ActiveControl = txtPassword;
		}

		/// <summary>
		/// Returns true when a user logged in. With QueryUser the open branch / period stays.
		/// </summary>
		public static bool Show(IWin32Window owner, bool QueryUser)
		{
			using (CfrmChooseUser Form = new CfrmChooseUser(QueryUser))
			{
				if (!QueryUser && !CommandLineTried)
				{
					CommandLineTried = true;
					string UserName = CCommandLineParser.Default["UserName"];
					if (UserName != null)
					{
						// Search returns an index into Table.DefaultView, or -1 when the name is
						// missing. A failed LogIn shows its own message and then falls through to
						// the dialog.
						int Index = CDataSearch.Search(Form.Table, "UserName_", UserName);
						if (Index != -1 && Form.LogIn(Form.Table.DefaultView[Index], CCommandLineParser.Default["Password"] ?? "", Form.cmbBranch.SelectedItem as CBranchPeriodInfo))
						{
							// The using block still disposes the form, which was never shown.
							return true;
						}
					}
				}
				return Form.ShowDialog(owner) == DialogResult.OK;
			}
		}

		/// <summary>
		/// Checks the password (as stored, case-sensitive) and the user's right to the branch /
		/// period when rights are branch based, opens the branch / period and sets the user.
		/// </summary>
		public bool LogIn(DataRowView Row, string Password, CBranchPeriodInfo BranchPeriodInfo)
		{
			// Plain string equality, so "Abc" and "abc" differ; a null stored password converts
			// through CConverter.ToString.
			if (CConverter.ToString(Row["Password_"]) != Password)
			{
				MessageBox.Show(this, "Şifre hatalı !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// The built-in administrator (SA) has every right; a user without stored rights keeps
			// the defaults.
			bool IsSystemAdministrator = CConverter.ToString(Row["UserName_"]).ToUpper() == "SA";
			// SA, or a user with a non-empty Rights value, loads rights from that string. Any
			// other user gets a fresh CUserRights. SA's rights are then all switched on.
			CUserRights UserRights = (IsSystemAdministrator || !CUtils.IsNullOrEmptyString(Row["Rights"])) ? CUserRights.Load(CConverter.ToString(Row["Rights"], null)) : new CUserRights();
			if (IsSystemAdministrator) UserRights.SetRights(true);

			// With QueryUser, or without a branch list, the open branch / period stays.
			if (QueryUser || BranchPeriodInfo == null)
			{
				// From here on a null BranchPeriodInfo means "use the open branch / period", and
				// OpenBranchPeriod is skipped.
				BranchPeriodInfo = null;
			}
			int BranchNo = (BranchPeriodInfo == null) ? CCommon.BranchInfo.BranchNo : BranchPeriodInfo.BranchNo;
			int PeriodNo = (BranchPeriodInfo == null) ? CCommon.PeriodInfo.PeriodNo : BranchPeriodInfo.PeriodNo;
			// For example, with branch-based rights on, a user whose rights cover only branch 1
			// period 2 who picks branch 3 gets the message and false, and nothing is changed.
			if (CCommon.SystemSettings.BranchBasedUserRights && !CUserRights.BranchHasRight(UserRights.BranchRights, BranchNo, PeriodNo))
			{
				MessageBox.Show(this, "Bu şube / döneme giriş yetkiniz yok !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			// A failed open returns before CCommon.UserInfo is replaced, so the previous user
			// stays logged in.
			if (BranchPeriodInfo != null && !OpenBranchPeriod(BranchPeriodInfo))
			{
				return false;
			}

			CCommon.UserInfo = new CUserInfo();
			CCommon.UserInfo.UserNo = (int) Row["UserNo"];
			CCommon.UserInfo.UserName = CConverter.ToString(Row["UserName_"]);
			CCommon.UserInfo.Password = Password;
			CCommon.UserInfo.Name = CConverter.ToString(Row["Name"]);
			CCommon.UserInfo.Surname = CConverter.ToString(Row["Surname"]);
			CCommon.UserInfo.UserRights = UserRights;

			// Screen values and rights are refreshed only after both the user and the branch info
			// are set.
			CCommon.SetUserInfoScreenValues();
			CCommon.SetBranchInfoScreenValues();
			CRightProcesses.SetRights();
			return true;
		}

		/// <summary>
		/// Makes the chosen branch / period database CCommon.Connection. Branch 0, period 0 is the
		/// main database itself; any other keeps the main one open in CCommon.cnMain. A branch's
		/// own database links (common) or copies the currents and bank accounts of the main one.
		/// </summary>
		private static bool OpenBranchPeriod(CBranchPeriodInfo Info)
		{
			// Only a change swaps connections; the branch and period info below are reloaded
			// either way.
			bool Changed = Info.BranchNo != CCommon.BranchInfo.BranchNo || Info.PeriodNo != CCommon.PeriodInfo.PeriodNo;
			if (Changed)
			{
				OleDbConnection Connection = CCommon.GetMainConnection();
				// Branch 0, period 0 keeps the main connection itself.
				if (Info.BranchNo != 0 || Info.PeriodNo != 0)
				{
					Connection = CCommon.CreateConnection();
					Connection.ConnectionString = CCommon.GetFormattedConnectionString(Info.BranchNo, Info.PeriodNo);
					try
					{
						Connection.Open();
					}
					catch (System.Exception Exc)
					{
						CExceptionWindowsHelper.Show(Exc);
						// On failure the new connection is not stored, so CCommon.Connection and
						// BranchInfo stay as they were.
						return false;
					}
				}
				// The previous branch connection is closed unless it is the main one.
				if (CCommon.Connection != CCommon.GetMainConnection())
				{
					CCommon.CloseConnection(CCommon.Connection);
				}
				// cnMain holds the main connection only while a branch / period database is
				// current; otherwise it is null.
				CCommon.cnMain = (Connection == CCommon.GetMainConnection()) ? null : CCommon.GetMainConnection();
				CCommon.Connection = Connection;
			}

			// The search result is used directly as an index, so Info.BranchNo must exist in
			// dtBranches.
			DataRowView Branch = CCommon.dtBranches.DefaultView[CDataSearch.Search(CCommon.dtBranches, "BranchNo", Info.BranchNo)];
			CCommon.BranchInfo = new CBranchInfo((int) Branch["BranchNo"], CConverter.ToString(Branch["BranchName"]));
			CCommon.BranchInfo.SpecialCode = CConverter.ToString(Branch["SpecialCode"]);
			CCommon.BranchInfo.City = CConverter.ToString(Branch["City"]);
			CCommon.BranchInfo.DefaultDepotNo = CConverter.ToInt(Branch["DefaultDepotNo"]);
			CCommon.BranchInfo.SellType = (CStockSellType) CConverter.ToByte(Branch["SellType"]);
			CCommon.BranchInfo.CreditCardCommision = CConverter.ToFloat(Branch["CreditCardCommision"]);
			CCommon.BranchInfo.TicketCommision = CConverter.ToFloat(Branch["TicketCommision"]);
			CCommon.BranchInfo.OnCreditCommision = CConverter.ToFloat(Branch["OnCreditCommision"]);
			// Period 0 gets an empty name.
			CCommon.PeriodInfo = new CPeriodInfo(Info.PeriodNo, Info.PeriodNo == 0 ? "" : Info.Name);
			CCommon.PeriodInfo.StartDate = Info.StartDate;
			CCommon.PeriodInfo.EndDate = Info.EndDate;

			// Without a change, the table setup and depot loading below are skipped.
			if (!Changed)
			{
				return true;
			}
			try
			{
				// Only a branch's own period-0 database gets these tables. They are linked when
				// the currents or bank accounts are common, and copied otherwise. Errors are shown
				// but do not fail the log-in.
				if (Info.BranchNo != 0 && Info.PeriodNo == 0)
				{
					if (CCommon.SystemSettings.CommonCurrents) CCommon.ControlAndCreateLinkedCurrentsTable(); else CCommon.ControlAndCopyCurrentsTable();
					if (CCommon.SystemSettings.CommonBankAccounts) CCommon.ControlAndCreateLinkedBankAccountsTable(); else CCommon.ControlAndCopyBankAccountsTable();
				}
			}
			catch (System.Exception Exc)
			{
				CExceptionWindowsHelper.Show(Exc);
			}
			// Depots are reloaded for the new connection.
			CCommon.ControlAndLoadDepots();
			return true;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Without a chosen user the click is ignored.
			if (cmbUserName.SelectedIndex == -1)
			{
				return;
			}
			if (LogIn((DataRowView) cmbUserName.SelectedItem, txtPassword.Text, cmbBranch.SelectedItem as CBranchPeriodInfo))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				// The dialog stays open, with the password selected for retyping.
				txtPassword.Focus();
				txtPassword.SelectAll();
			}
		}
	}
}
