/*
 * Edits one VAT record in a modal dialog bound to the current row of a table the caller owns. The
 * constructor takes the caller's BindingContext, so the text boxes and Row refer to the row the
 * caller made current. btnOk_Click checks the rate range, the name and the uniqueness of both
 * against the VATs table, then sets DialogResult to OK. OnClosed then saves the row through the
 * adapter, and can also push it to other branches. For any other result it cancels the pending
 * edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Framework.Data;
using Framework.Net.Mail;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
    public class CfrmVATInfo : CfrmBaseForm
    {
        #region COMPONENTS
        private Button btnCancel;
        private Button btnOk;
        private Label lblVAT;
        public TextBox txtVAT;
        public TextBox txtMessage;
        private Label lblMessage;
        public TextBox txtVATName;
        private Label lblVATName;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        #endregion
        #region VARIABLES
        private OleDbDataAdapter DataAdapter;
        private DataTable Table;
        private DataRow Row;
        /// <summary>
        /// Set in btnOk_Click before the form closes and read in OnClosed, where the save happens.
        /// </summary>
        private bool UpdateOtherBranches;
        #endregion
        #region CONTRUCTORS
        public CfrmVATInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
        {
            InitializeComponent();

            // Must be assigned before OnCreateForm, so the bindings and Row use the caller's
            // current row rather than a fresh context.
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            OnCreateForm();
        }
        #endregion
        #region VOIDS
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region DESIGNER GENERATED CODE

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtVATName = new System.Windows.Forms.TextBox();
            this.lblVATName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.lblVAT = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtVATName
            // 
            this.txtVATName.Location = new System.Drawing.Point(136, 40);
            this.txtVATName.Name = "txtVATName";
            this.txtVATName.Size = new System.Drawing.Size(200, 20);
            this.txtVATName.TabIndex = 1;
            this.txtVATName.Text = "";
            // 
            // lblVATName
            // 
            this.lblVATName.Location = new System.Drawing.Point(8, 40);
            this.lblVATName.Name = "lblVATName";
            this.lblVATName.Size = new System.Drawing.Size(120, 16);
            this.lblVATName.TabIndex = 25;
            this.lblVATName.Text = "KDV Adı";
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
            // txtVAT
            // 
            this.txtVAT.Location = new System.Drawing.Point(136, 8);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(200, 20);
            this.txtVAT.TabIndex = 0;
            this.txtVAT.Text = "";
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVAT
            // 
            this.lblVAT.Location = new System.Drawing.Point(8, 8);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(120, 16);
            this.lblVAT.TabIndex = 23;
            this.lblVAT.Text = "KDV";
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
            // CfrmVATInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 167);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.txtVATName);
            this.Controls.Add(this.txtVAT);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblVATName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblVAT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmVATInfo";
            this.Text = "KDV Bilgisi";
            this.ResumeLayout(false);
        }
        #endregion
        public override void SetLanguage()
        {
            base.SetLanguage();

            int i = 0;
            CCommon.SetObjectText(this, CRegional.VATInfo[i++]);
            CCommon.SetObjectText(lblVAT, CRegional.VATInfo[i++]);
            CCommon.SetObjectText(lblVATName, CRegional.VATInfo[i++]);
            CCommon.SetObjectText(lblMessage, CRegional.VATInfo[i++]);

            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }

        private void OnCreateForm()
        {
            this.SetLanguage();

            CBinding.SetDataBinding(txtVAT, "Text", Table, "VAT");
            CBinding.SetDataBinding(txtVATName, "Text", Table, "VATName");
            CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");

            // Captures the bound current row; the validation and the branch update below read
            // values from it, not from the text boxes.
            Row = ((DataRowView)BindingContext[Table].Current).Row;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            float VATValue = (float)Row["VAT"];

            // A rate must be below 100; for example 18 passes, while 100 shows a warning and
            // returns focus to the rate box.
            if (VATValue >= 100)
            {
                MessageBox.Show(this, CRegional.VATInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtVAT.Focus();
                return;
            }
            else
            {
                // The as-cast yields null for a DBNull value, so both a missing name and an empty
                // name are rejected.
                if (string.IsNullOrEmpty(Row["VATName"] as string))
                {
                    MessageBox.Show(this, CRegional.VATInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtVATName.Focus();
                    return;
                }
            }

            // Looks for another VATs row with the same rate, excluding this row's RowID, so an
            // edited row does not match itself.
            if (CDataSearch.Search(CTableInfos.VATs, CTableInfos.VATs["VAT"], VATValue, (int)Row["RowID"]))
            {
                MessageBox.Show(this, CRegional.VATInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtVAT.Focus();
                return;
            }

            if (CDataSearch.Search(CTableInfos.VATs, CTableInfos.VATs["VATName"], Row["VATName"], (int)Row["RowID"]))
            {
                MessageBox.Show(this, CRegional.VATInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtVATName.Focus();
                return;
            }

            // Asked only after every check has passed; the answer is kept for OnClosed.
            UpdateOtherBranches = CCommon.CanUpdateOtherBranches();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Every close ends here: an OK result writes the row through the adapter, and any other
        /// result discards the edits bound into the current row.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed (e);
            
			if (DialogResult == DialogResult.OK)
            {
                CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, true);

                if (UpdateOtherBranches) CCommon.UpdateDataRowInOtherBranches(Row, CTableInfos.VATs, true, true);
            }
            else
                BindingContext[Table].CancelCurrentEdit();
        }

        #endregion

    }
}
