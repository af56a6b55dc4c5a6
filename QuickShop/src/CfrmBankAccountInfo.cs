/*
 * Edits one bank-account row of a caller-supplied table through data bindings, using the caller's
 * BindingContext so that its current position picks the row. Construction binds the controls to
 * that row and hooks the table's ColumnChanged event, so each change of BankNo refilters the
 * branch list and rebinds the branch combo. The OK button checks the required fields and a
 * duplicate account name, then fills the display-name columns. Closing with OK saves through the
 * adapter; any other close cancels the pending edit.
 */
#region Using directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace QuickShop
{
	public class CfrmBankAccountInfo : QuickShop.CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtAccountNo;
		private System.Windows.Forms.Label lblAccountNo;
		public System.Windows.Forms.TextBox txtBankAccountNo;
		private System.Windows.Forms.Label lblBankAccountNo;
		public System.Windows.Forms.TextBox txtRemainder;
		private System.Windows.Forms.Label lblRemainder;
		public System.Windows.Forms.ComboBox cmbBranchName;
		public System.Windows.Forms.ComboBox cmbBankName;
        private System.Windows.Forms.Label lblBankNo;
		private System.Windows.Forms.Label lblBranchNo;
        private System.Windows.Forms.CheckBox chkActive;
		public System.Windows.Forms.TextBox txtSpecialCode;
		private System.Windows.Forms.Label lblSpecialCode;
		public System.Windows.Forms.TextBox txtAccountName;
		private System.Windows.Forms.Label lblAccountName;
		private System.Windows.Forms.Label lblCurrencyNo;
		public System.Windows.Forms.ComboBox cmbCurrencyNo;
		private System.Windows.Forms.Button btnBanks;
		private System.Windows.Forms.Button btnBanks2;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Supplied by the caller. Table holds the edited row, and the three other tables are
		/// lookups for the combos and display names.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private DataTable Table, dtBanks, dtBankBranches, dtCurrencies;
		/// <summary>
		/// The current row of Table as it stands when the form opens. Validation, display names and
		/// saving read and write it directly, not the controls.
		/// </summary>
		private DataRow Row;

		public CfrmBankAccountInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table,
			DataTable dtBanks, DataTable dtBankBranches, DataTable dtCurrencies)
		{
			InitializeComponent();

			// Must be set before OnCreateForm, which takes the row and list positions from this
			// context. Sharing the caller's context means this form edits the row the caller
			// positioned.
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			this.dtBanks = dtBanks;
			this.dtBankBranches = dtBankBranches;
			this.dtCurrencies = dtCurrencies;

			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtAccountNo = new System.Windows.Forms.TextBox();
			this.lblAccountNo = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtBankAccountNo = new System.Windows.Forms.TextBox();
			this.lblBankAccountNo = new System.Windows.Forms.Label();
			this.btnBanks = new System.Windows.Forms.Button();
			this.cmbBankName = new System.Windows.Forms.ComboBox();
			this.lblBankNo = new System.Windows.Forms.Label();
			this.txtRemainder = new System.Windows.Forms.TextBox();
			this.lblRemainder = new System.Windows.Forms.Label();
			this.cmbBranchName = new System.Windows.Forms.ComboBox();
			this.lblBranchNo = new System.Windows.Forms.Label();
			this.btnBanks2 = new System.Windows.Forms.Button();
			this.txtAccountName = new System.Windows.Forms.TextBox();
			this.lblAccountName = new System.Windows.Forms.Label();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.lblSpecialCode = new System.Windows.Forms.Label();
			this.lblCurrencyNo = new System.Windows.Forms.Label();
			this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// txtAccountNo
			// 
			this.txtAccountNo.Location = new System.Drawing.Point(136, 40);
			this.txtAccountNo.Name = "txtAccountNo";
			this.txtAccountNo.Size = new System.Drawing.Size(200, 20);
			this.txtAccountNo.TabIndex = 1;
			// 
			// lblAccountNo
			// 
			this.lblAccountNo.Location = new System.Drawing.Point(8, 40);
			this.lblAccountNo.Name = "lblAccountNo";
			this.lblAccountNo.Size = new System.Drawing.Size(120, 16);
			this.lblAccountNo.TabIndex = 31;
			this.lblAccountNo.Text = "Hesap Numarası";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 288);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 288);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 12;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtBankAccountNo
			// 
			this.txtBankAccountNo.Location = new System.Drawing.Point(136, 8);
			this.txtBankAccountNo.Name = "txtBankAccountNo";
			this.txtBankAccountNo.ReadOnly = true;
			this.txtBankAccountNo.Size = new System.Drawing.Size(200, 20);
			this.txtBankAccountNo.TabIndex = 0;
			this.txtBankAccountNo.TabStop = false;
			this.txtBankAccountNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblBankAccountNo
			// 
			this.lblBankAccountNo.Location = new System.Drawing.Point(8, 8);
			this.lblBankAccountNo.Name = "lblBankAccountNo";
			this.lblBankAccountNo.Size = new System.Drawing.Size(128, 16);
			this.lblBankAccountNo.TabIndex = 30;
			this.lblBankAccountNo.Text = "Banka Hesap Numarası";
			// 
			// btnBanks
			// 
			this.btnBanks.Location = new System.Drawing.Point(312, 104);
			this.btnBanks.Name = "btnBanks";
			this.btnBanks.Size = new System.Drawing.Size(24, 24);
			this.btnBanks.TabIndex = 4;
			this.btnBanks.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBanks, "Bankalar");
			this.btnBanks.Click += new System.EventHandler(this.btnBanks_Click);
			// 
			// cmbBankName
			// 
			this.cmbBankName.Location = new System.Drawing.Point(136, 104);
			this.cmbBankName.Name = "cmbBankName";
			this.cmbBankName.Size = new System.Drawing.Size(168, 21);
			this.cmbBankName.TabIndex = 3;
			// 
			// lblBankNo
			// 
			this.lblBankNo.Location = new System.Drawing.Point(8, 104);
			this.lblBankNo.Name = "lblBankNo";
			this.lblBankNo.Size = new System.Drawing.Size(120, 16);
			this.lblBankNo.TabIndex = 99;
			this.lblBankNo.Text = "Banka";
			// 
			// txtRemainder
			// 
			this.txtRemainder.Location = new System.Drawing.Point(136, 232);
			this.txtRemainder.Name = "txtRemainder";
			this.txtRemainder.ReadOnly = true;
			this.txtRemainder.Size = new System.Drawing.Size(200, 20);
			this.txtRemainder.TabIndex = 10;
			this.txtRemainder.TabStop = false;
			this.txtRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblRemainder
			// 
			this.lblRemainder.Location = new System.Drawing.Point(8, 232);
			this.lblRemainder.Name = "lblRemainder";
			this.lblRemainder.Size = new System.Drawing.Size(120, 16);
			this.lblRemainder.TabIndex = 101;
			this.lblRemainder.Text = "Bakiye";
			// 
			// cmbBranchName
			// 
			this.cmbBranchName.ItemHeight = 13;
			this.cmbBranchName.Location = new System.Drawing.Point(136, 136);
			this.cmbBranchName.Name = "cmbBranchName";
			this.cmbBranchName.Size = new System.Drawing.Size(168, 21);
			this.cmbBranchName.TabIndex = 5;
			// 
			// lblBranchNo
			// 
			this.lblBranchNo.Location = new System.Drawing.Point(8, 136);
			this.lblBranchNo.Name = "lblBranchNo";
			this.lblBranchNo.Size = new System.Drawing.Size(120, 16);
			this.lblBranchNo.TabIndex = 103;
			this.lblBranchNo.Text = "Şube";
			// 
			// btnBanks2
			// 
			this.btnBanks2.Location = new System.Drawing.Point(312, 136);
			this.btnBanks2.Name = "btnBanks2";
			this.btnBanks2.Size = new System.Drawing.Size(24, 24);
			this.btnBanks2.TabIndex = 6;
			this.btnBanks2.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBanks2, "Bankalar");
			this.btnBanks2.Click += new System.EventHandler(this.btnBanks2_Click);
			// 
			// txtAccountName
			// 
			this.txtAccountName.Location = new System.Drawing.Point(136, 72);
			this.txtAccountName.Name = "txtAccountName";
			this.txtAccountName.Size = new System.Drawing.Size(200, 20);
			this.txtAccountName.TabIndex = 2;
			// 
			// lblAccountName
			// 
			this.lblAccountName.Location = new System.Drawing.Point(8, 72);
			this.lblAccountName.Name = "lblAccountName";
			this.lblAccountName.Size = new System.Drawing.Size(120, 16);
			this.lblAccountName.TabIndex = 106;
			this.lblAccountName.Text = "Hesap Adı";
			// 
			// chkActive
			// 
			this.chkActive.Location = new System.Drawing.Point(8, 264);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(120, 16);
			this.chkActive.TabIndex = 11;
			this.chkActive.Text = "Aktif";
			// 
			// txtSpecialCode
			// 
			this.txtSpecialCode.Location = new System.Drawing.Point(136, 168);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(200, 20);
			this.txtSpecialCode.TabIndex = 8;
			// 
			// lblSpecialCode
			// 
			this.lblSpecialCode.Location = new System.Drawing.Point(8, 168);
			this.lblSpecialCode.Name = "lblSpecialCode";
			this.lblSpecialCode.Size = new System.Drawing.Size(120, 16);
			this.lblSpecialCode.TabIndex = 137;
			this.lblSpecialCode.Text = "Özel Kodu";
			// 
			// lblCurrencyNo
			// 
			this.lblCurrencyNo.Location = new System.Drawing.Point(8, 200);
			this.lblCurrencyNo.Name = "lblCurrencyNo";
			this.lblCurrencyNo.Size = new System.Drawing.Size(120, 16);
			this.lblCurrencyNo.TabIndex = 139;
			this.lblCurrencyNo.Text = "Döviz Türü";
			// 
			// cmbCurrencyNo
			// 
			this.cmbCurrencyNo.ItemHeight = 13;
			this.cmbCurrencyNo.Location = new System.Drawing.Point(136, 200);
			this.cmbCurrencyNo.Name = "cmbCurrencyNo";
			this.cmbCurrencyNo.Size = new System.Drawing.Size(200, 21);
			this.cmbCurrencyNo.TabIndex = 9;
			// 
			// CfrmBankAccountInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(346, 319);
			this.Controls.Add(this.lblCurrencyNo);
			this.Controls.Add(this.cmbCurrencyNo);
			this.Controls.Add(this.txtSpecialCode);
			this.Controls.Add(this.txtAccountName);
			this.Controls.Add(this.txtBankAccountNo);
			this.Controls.Add(this.txtRemainder);
			this.Controls.Add(this.txtAccountNo);
			this.Controls.Add(this.lblSpecialCode);
			this.Controls.Add(this.chkActive);
			this.Controls.Add(this.lblAccountName);
			this.Controls.Add(this.btnBanks2);
			this.Controls.Add(this.lblBranchNo);
			this.Controls.Add(this.cmbBranchName);
			this.Controls.Add(this.lblRemainder);
			this.Controls.Add(this.btnBanks);
			this.Controls.Add(this.cmbBankName);
			this.Controls.Add(this.lblBankNo);
			this.Controls.Add(this.lblAccountNo);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblBankAccountNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmBankAccountInfo";
			this.Text = "Banka Hesap Bilgisi";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Dil ile ilgili ayar yapan versiyondur.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			// Walks BankAccountInfo in a fixed order, so the order of these calls must match the
			// order of its entries.
			int i = 0;

			CCommon.SetObjectText(this, CRegional.BankAccountInfo[i++]); //frmBankAccountInfo
			CCommon.SetObjectText(lblBankAccountNo, CRegional.BankAccountInfo[i++]); //lblBankAccountNo
			CCommon.SetObjectText(lblAccountNo, CRegional.BankAccountInfo[i++]); //lblAccountNo
			CCommon.SetObjectText(lblAccountName, CRegional.BankAccountInfo[i++]); //lblAccountName
			CCommon.SetObjectText(lblBankNo, CRegional.BankAccountInfo[i++]); //lblBankNo
			CCommon.SetObjectText(lblBranchNo, CRegional.BankAccountInfo[i++]); //lblBranchNo
			CCommon.SetObjectText(lblSpecialCode, CRegional.BankAccountInfo[i++]); //lblSpecialCode
			CCommon.SetObjectText(lblCurrencyNo, CRegional.BankAccountInfo[i++]); //lblCurrencyNo
			CCommon.SetObjectText(lblRemainder, CRegional.BankAccountInfo[i++]); //lblRemainder
			CCommon.SetObjectText(chkActive, CRegional.BankAccountInfo[i++]); //chkActive

			// Common button texts sit at fixed indexes: 0 for OK and 1 for Cancel.
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]); //btnOk
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]); //btnCancel
		}

		/// <summary>
		/// Forma ilgili ilk oluşturma ayarlarını yapar.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();

			// Moves the bank and branch lists to their first entries before the combos attach to
			// them.
			BindingContext[dtBanks].Position = 0;
			BindingContext[dtBankBranches].Position = 0;
			cmbBankName.DataSource = dtBanks;
			cmbBankName.ValueMember = "BankNo";
			cmbBankName.DisplayMember = "BankName";
			cmbCurrencyNo.ValueMember = "CurrencyNo";
			cmbCurrencyNo.DisplayMember = "CurrencyCode";
			cmbCurrencyNo.DataSource = dtCurrencies;

			CBinding.SetDataBinding(txtBankAccountNo, "Text", Table, "BankAccountNo");
			CBinding.SetDataBinding(txtAccountNo, "Text", Table, "AccountNo");
			CBinding.SetDataBinding(txtAccountName, "Text", Table, "AccountName");
			// Binding SelectedValue writes the chosen BankNo into the row, which raises
			// ColumnChanged and reloads the branches.
			CBinding.SetDataBinding(cmbBankName, "SelectedValue", Table, "BankNo");
			CBinding.SetDataBinding(txtSpecialCode, "Text", Table, "SpecialCode");
			CBinding.SetDataBinding(cmbCurrencyNo, "SelectedValue", Table, "CurrencyNo");
			CBinding.SetDataBinding(txtRemainder, "Text", Table, "Remainder");
			CBinding.SetDataBinding(chkActive, "Checked", Table, "Active");

			// Taken after the bindings exist, from the current item of Table's currency manager.
			Row = ((DataRowView)this.BindingContext[Table].Current).Row;

			// The currency is locked for a row already in the table whose CurrencyNo is 0 or more,
			// unless in administrator mode. For example, a saved row with CurrencyNo 2 locks it,
			// while a new detached row leaves it open.
			if (Row.RowState != DataRowState.Detached && (int)Row["CurrencyNo"] > -1
				&& !CCommon.AdministratorMode)
			{
				cmbCurrencyNo.Enabled = false;
			}

			Table.ColumnChanged +=new DataColumnChangeEventHandler(Column_Changed);
			// Runs the handler once by hand with the current BankNo, so the branch combo starts
			// filtered to the row's bank before any change is made.
			Column_Changed(Table, new DataColumnChangeEventArgs(Row, Table.Columns["BankNo"], Row["BankNo"]));
		}

		/// <summary>
		/// Form kapandığında kaydı günceller ya da düzenlemeyi iptal eder.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);

			// Unhooked here so that later changes to the shared table no longer reach this closed
			// form's controls.
			Table.ColumnChanged -= new DataColumnChangeEventHandler(Column_Changed);

			if (DialogResult == DialogResult.OK)
			{
				// The callback receives Row and the BankAccounts counter type as its arguments.
				CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table,
					new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.BankAccounts }, true);
			}
			else
			{
				// Discards the unsaved changes made to the current row through the bindings.
				BindingContext[Table].CancelCurrentEdit();
			}
		}

        /// <summary>
        /// Tamam düğmesinin tıklama olayıdır.
        /// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Checks run in order on the row's values. The first failure shows its message,
			// focuses the matching control and leaves the form open.
			if (String.IsNullOrEmpty((string)Row["AccountNo"]))
			{
				MessageBox.Show(this, CRegional.BankAccountInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				txtAccountNo.Focus();
				return;
			}
			
			if (String.IsNullOrEmpty((string)Row["AccountName"]))
			{
				MessageBox.Show(this, CRegional.BankAccountInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtAccountName.Focus();
				return;
			}
			
			// A BankNo or BranchNo of 0 counts as nothing chosen.
			if ((int)Row["BankNo"] == 0)
			{
				MessageBox.Show(this, CRegional.BankAccountInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				cmbBankName.Focus();
				return;
			}

			if ((int)Row["BranchNo"] == 0)
			{
				MessageBox.Show(this, CRegional.BankAccountInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				cmbBranchName.Focus();
				return;
			}

			// Searches bank accounts for the same AccountName, passing this row's RowID. A true
			// result counts as a duplicate name.
			if (CDataSearch.Search(CTableInfos.BankAccounts, CTableInfos.BankAccounts["AccountName"],
				Row["AccountName"], (int)Row["RowID"]))
			{
				MessageBox.Show(this, CRegional.BankAccountInfo_Messages[4][CCommon.LanguageIndex],
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtAccountName.Focus();
				return;
			}

			// Must run before closing so that the save in OnClosed includes the filled name
			// columns.
			SetDisplayFieldValues();

			DialogResult = DialogResult.OK;
			Close();
		}

        /// <summary>
        /// İptal düğmesinin tıklama olayıdır.
        /// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

        /// <summary>
        /// Bankalar düğmesinin tıklama olayıdır.
        /// </summary>
		private void btnBanks_Click(object sender, System.EventArgs e)
		{
			// Tables and adapter go by reference so the helper can replace them. It also receives
			// both combos to rebind.
			CCommon.ShowAndSetBanksDataBindings(this, ref Table, ref DataAdapter, ref dtBanks,
				ref dtBankBranches, null, cmbBankName, null, cmbBranchName);
		}

        /// <summary>
        /// Bankalar2 düğmesinin tıklama olayıdır.
        /// </summary>
		private void btnBanks2_Click(object sender, System.EventArgs e)
		{
			// Both buttons open the same banks dialog.
			this.btnBanks_Click(null, null);
		}

        /// <summary>
        /// Bu forma ait gösterilen alan değerlerini belirler.
        /// </summary>
		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);
			// Copies names for the chosen codes from the lookup tables into the row's display
			// columns.
			Row["BankName"] = CCommon.GetNameByCode((int)Row["BankNo"], "BankNo", "BankName", dtBanks);
			Row["BranchName"] = CCommon.GetNameByCode((int)Row["BranchNo"], "BranchNo", "BranchName", dtBankBranches);
			Row["CurrencyCode"] = CCommon.GetCurrencyCode((int)Row["CurrencyNo"], dtCurrencies);
		}

        /// <summary>
        /// Sütun değeri değiştiğinde oluşan olaydır.
        /// </summary>
		private void Column_Changed(object sender, DataColumnChangeEventArgs e)
		{
			// Only BankNo changes matter; changes to other columns are ignored.
			if (e.Column == Table.Columns["BankNo"])
			{
				// For example, BankNo 3 gives the filter "BankNo = 3". The combo lists the table's
				// default view, so it then shows only that bank's branches.
				dtBankBranches.DefaultView.RowFilter = "BankNo = " + e.Row["BankNo"];
				// Clearing and then resetting the source forces the combo to reload its items
				// under the new filter.
				cmbBranchName.DataSource = null;
				cmbBranchName.DataSource = dtBankBranches;
				cmbBranchName.ValueMember = "BranchNo";
				cmbBranchName.DisplayMember = "BranchName";
				// The binding is set again after each reload because replacing the data source
				// drops the selected branch link to the row. Mono leaves the replaced binding
				// listening to the combo, where it would write the combo emptied on closing back
				// into BranchNo, so the old one is stopped first.
				foreach (Binding B in cmbBranchName.DataBindings) B.DataSourceUpdateMode = DataSourceUpdateMode.Never;
				// Adds a fresh binding, so the branch selection stays tied to the row's BranchNo.
				CBinding.SetDataBinding(cmbBranchName, "SelectedValue", Table, "BranchNo");
			}
		}
	}
}
