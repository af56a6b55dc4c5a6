/*
 * Edits one income or expense definition row that the caller has already made current in a shared
 * DataTable. The constructor takes the caller's BindingContext, adapter and table, binds three
 * text boxes to that row's IncomeExpenseNo, IncomeExpenseName and Message columns, and keeps a
 * reference to the row. The OK button checks the name before closing with OK. OnClosed then either
 * commits the row through CDataProcesses.UpdateRecord with a counter-number callback, or cancels
 * the pending edit for any other dialog result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace QuickShop
{
    #region CfrmIncomeExpenseInfo

    public class CfrmIncomeExpenseInfo : CfrmBaseForm
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtIncomeExpenseNo;
        private System.Windows.Forms.Label lblIncomeExpenseNo;
        private System.Windows.Forms.Label lblIncomeExpenseName;
        public System.Windows.Forms.TextBox txtIncomeExpenseName;
        public System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.ComponentModel.Container components;

        private OleDbDataAdapter DataAdapter;
        private DataTable Table;

        private CIncomeExpenseType IncomeExpenseType;

        private DataRow Row;

        #region New

        /// <summary>
        /// The caller's BindingContext is assigned so that BindingContext[Table] here resolves to
        /// the caller's currency manager and its current row. OnCreateForm runs last because it
        /// reads Table and IncomeExpenseType. Name becomes, for example, "CfrmIncomeInfo" for the
        /// Income type.
        /// </summary>
        public CfrmIncomeExpenseInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table, CIncomeExpenseType IncomeExpenseType)
        {
            InitializeComponent();
            Name = "Cfrm" + IncomeExpenseType.ToString() + "Info";

            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            this.IncomeExpenseType = IncomeExpenseType;

            OnCreateForm();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtIncomeExpenseName = new System.Windows.Forms.TextBox();
            this.lblIncomeExpenseName = new System.Windows.Forms.Label();
            this.txtIncomeExpenseNo = new System.Windows.Forms.TextBox();
            this.lblIncomeExpenseNo = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnOk
            //
            this.btnOk.Location = new System.Drawing.Point(184, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // txtIncomeExpenseName
            //
            this.txtIncomeExpenseName.Location = new System.Drawing.Point(136, 40);
            this.txtIncomeExpenseName.Name = "txtIncomeExpenseName";
            this.txtIncomeExpenseName.Size = new System.Drawing.Size(200, 20);
            this.txtIncomeExpenseName.TabIndex = 1;
            this.txtIncomeExpenseName.Text = "";
            //
            // lblIncomeExpenseName
            //
            this.lblIncomeExpenseName.Location = new System.Drawing.Point(8, 40);
            this.lblIncomeExpenseName.Name = "lblIncomeExpenseName";
            this.lblIncomeExpenseName.Size = new System.Drawing.Size(120, 16);
            this.lblIncomeExpenseName.TabIndex = 15;
            this.lblIncomeExpenseName.Text = "... Adı";
            //
            // txtIncomeExpenseNo
            //
            this.txtIncomeExpenseNo.Location = new System.Drawing.Point(136, 8);
            this.txtIncomeExpenseNo.Name = "txtIncomeExpenseNo";
            this.txtIncomeExpenseNo.ReadOnly = true;
            this.txtIncomeExpenseNo.Size = new System.Drawing.Size(200, 20);
            this.txtIncomeExpenseNo.TabIndex = 0;
            this.txtIncomeExpenseNo.TabStop = false;
            this.txtIncomeExpenseNo.Text = "";
            this.txtIncomeExpenseNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lblIncomeExpenseNo
            //
            this.lblIncomeExpenseNo.Location = new System.Drawing.Point(8, 8);
            this.lblIncomeExpenseNo.Name = "lblIncomeExpenseNo";
            this.lblIncomeExpenseNo.Size = new System.Drawing.Size(120, 16);
            this.lblIncomeExpenseNo.TabIndex = 13;
            this.lblIncomeExpenseNo.Text = "... Kodu";
            //
            // txtMessage
            //
            this.txtMessage.Location = new System.Drawing.Point(136, 72);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(200, 56);
            this.txtMessage.TabIndex = 2;
            this.txtMessage.Text = "";
            //
            // lblMessage
            //
            this.lblMessage.Location = new System.Drawing.Point(8, 72);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(120, 16);
            this.lblMessage.TabIndex = 113;
            this.lblMessage.Text = "Açıklama";
            //
            // CfrmIncomeExpenseInfo
            //
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 167);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtIncomeExpenseName);
            this.Controls.Add(this.txtIncomeExpenseNo);
            this.Controls.Add(this.lblIncomeExpenseName);
            this.Controls.Add(this.lblIncomeExpenseNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmIncomeExpenseInfo";
            this.Text = "... Bilgisi";
            this.ResumeLayout(false);

        }
        #endregion

        #region Languages

        /// <summary>
        /// LanguageIndex walks entries 0 to 3 of either the IncomeInfo or the ExpenseInfo array, in
        /// the order caption, number label, name label, message label. Reordering these calls would
        /// put texts on the wrong controls.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            int LanguageIndex = 0;

            if (IncomeExpenseType == CIncomeExpenseType.Income)
            {
                CCommon.SetObjectText(this, CRegional.IncomeInfo[LanguageIndex++]);
                CCommon.SetObjectText(lblIncomeExpenseNo, CRegional.IncomeInfo[LanguageIndex++]);
                CCommon.SetObjectText(lblIncomeExpenseName, CRegional.IncomeInfo[LanguageIndex++]);
                CCommon.SetObjectText(lblMessage, CRegional.IncomeInfo[LanguageIndex++]);
            }
            else
            {
                CCommon.SetObjectText(this, CRegional.ExpenseInfo[LanguageIndex++]);
                CCommon.SetObjectText(lblIncomeExpenseNo, CRegional.ExpenseInfo[LanguageIndex++]);
                CCommon.SetObjectText(lblIncomeExpenseName, CRegional.ExpenseInfo[LanguageIndex++]);
                CCommon.SetObjectText(lblMessage, CRegional.ExpenseInfo[LanguageIndex++]);
            }

            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }

        #endregion

        #region OnCreateForm

        private void OnCreateForm()
        {
            SetLanguage();

            // The number box is read-only (set in InitializeComponent), so only the name and
            // message are edited here.
            CBinding.SetDataBinding(txtIncomeExpenseNo, "Text", Table, "IncomeExpenseNo");
            CBinding.SetDataBinding(txtIncomeExpenseName, "Text", Table, "IncomeExpenseName");
            CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");

            // Row is captured once, at creation, and btnOk_Click and OnClosed both use it. The
            // caller must therefore position or add the row before constructing this form.
            Row = ((DataRowView) BindingContext[Table].Current).Row;
        }

        #endregion

        #region OnClosed

        /// <summary>
        /// Runs however the form closes, including the window's close box. In that case
        /// DialogResult is not OK, so the edit is cancelled.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);

            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The save is given CCommon.OnSaveRecordForNewCounter plus the row and a counter
                // type: Incomes for the Income type, Expenses for every other type.
                CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, IncomeExpenseType == CIncomeExpenseType.Income ? CCounterNumberType.Incomes : CCounterNumberType.Expenses }, true);
            }
            else
            {
                // Reverts the values the bindings wrote into the current row.
                BindingContext[Table].CancelCurrentEdit();
            }
        }

        #endregion

        #region Events

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The check reads the bound DataRow rather than the text box.
            if (string.IsNullOrEmpty((string) Row["IncomeExpenseName"]))
            {
                // Entry 0 of the message table is the empty-name message; the expense text
                // replaces it for any non-income type.
                string StringMessage = CRegional.IncomeInfo_Messages[0][CCommon.LanguageIndex];

                if (IncomeExpenseType != CIncomeExpenseType.Income)
                {
                    StringMessage = CRegional.ExpenseInfo_Messages[0][CCommon.LanguageIndex];
                }

                MessageBox.Show(this, StringMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtIncomeExpenseName.Focus();
            }
            else if (CDataSearch.Search(CTableInfos.IncomesExpenses, new CFieldInfo[] { CTableInfos.IncomesExpenses["IncomeExpenseType"], CTableInfos.IncomesExpenses["IncomeExpenseName"] }, new object[] { (byte) IncomeExpenseType, Row["IncomeExpenseName"] }, (int) Row["RowID"]))
            {
                // This branch runs when CDataSearch.Search reports a match on the type and name
                // columns, with this row's RowID passed in as well; entry 1 holds that message.
                string StringMessage = CRegional.IncomeInfo_Messages[1][CCommon.LanguageIndex];

                if (IncomeExpenseType != CIncomeExpenseType.Income)
                {
                    StringMessage = CRegional.ExpenseInfo_Messages[1][CCommon.LanguageIndex];
                }

                MessageBox.Show(this, StringMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtIncomeExpenseName.Focus();
            }
            else
            {
                // This is the only path that sets OK, so OnClosed saves only after both checks
                // pass.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Setting Cancel here means OnClosed cancels the current edit.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }

    #endregion
}
