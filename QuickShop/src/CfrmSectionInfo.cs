/*
 * Edits one section row in a modal dialog that shares the caller's BindingContext, adapter and
 * table. After localizing its labels it binds three text boxes to SectionNo, SectionName and
 * Message and captures the current row. OK checks that the name is present and not already used,
 * records whether other branches should be updated, then closes. OnClosed saves the row with a
 * new-counter callback and may copy it to other branches, while any other result cancels the
 * pending edit.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Resources;

namespace QuickShop
{
    /// <summary>
    /// Summary description for CfrmSectionInfo.
    /// </summary>
    public class CfrmSectionInfo : CfrmBaseForm
	{
        private Button btnCancel;
        private Button btnOk;
        public TextBox txtSectionName;
        private Label lblSectionName;
        public TextBox txtSectionNo;
        private Label lblSectionNo;
        public TextBox txtMessage;
        private Label lblMessage;
        private System.ComponentModel.Container components = null;

        private OleDbDataAdapter DataAdapter;
        private DataTable Table;
        /// <summary>
        /// The row that was current when the dialog opened; validation, saving and branch updates
        /// all use it.
        /// </summary>
        private DataRow Row;
        /// <summary>
        /// Set in btnOk_Click and read in OnClosed; stays false when the dialog is cancelled.
        /// </summary>
        private bool UpdateOtherBranches;

        #region Constructor
        /// <summary>
        /// BindingContext must be assigned before OnCreateForm, because the bindings and the
        /// captured Row come from its current position for Table.
        /// </summary>
        public CfrmSectionInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
		{
			InitializeComponent();
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;

            OnCreateForm();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.txtSectionName = new System.Windows.Forms.TextBox();
            this.lblSectionName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtSectionNo = new System.Windows.Forms.TextBox();
            this.lblSectionNo = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtSectionName
            // 
            this.txtSectionName.Location = new System.Drawing.Point(136, 40);
            this.txtSectionName.Name = "txtSectionName";
            this.txtSectionName.Size = new System.Drawing.Size(200, 20);
            this.txtSectionName.TabIndex = 1;
            this.txtSectionName.Text = "";
            // 
            // lblSectionName
            // 
            this.lblSectionName.Location = new System.Drawing.Point(8, 40);
            this.lblSectionName.Name = "lblSectionName";
            this.lblSectionName.Size = new System.Drawing.Size(120, 16);
            this.lblSectionName.TabIndex = 31;
            this.lblSectionName.Text = "Reyon Adı";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(184, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtSectionNo
            // 
            this.txtSectionNo.Location = new System.Drawing.Point(136, 8);
            this.txtSectionNo.Name = "txtSectionNo";
            this.txtSectionNo.ReadOnly = true;
            this.txtSectionNo.Size = new System.Drawing.Size(200, 20);
            this.txtSectionNo.TabIndex = 0;
            this.txtSectionNo.TabStop = false;
            this.txtSectionNo.Text = "";
            this.txtSectionNo.TextAlign = HorizontalAlignment.Right;
            // 
            // lblSectionNo
            // 
            this.lblSectionNo.Location = new System.Drawing.Point(8, 8);
            this.lblSectionNo.Name = "lblSectionNo";
            this.lblSectionNo.Size = new System.Drawing.Size(120, 16);
            this.lblSectionNo.TabIndex = 30;
            this.lblSectionNo.Text = "Reyon Numarası";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(136, 72);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = ScrollBars.Vertical;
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
            // CfrmSectionInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(346, 167);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtSectionName);
            this.Controls.Add(this.lblSectionName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtSectionNo);
            this.Controls.Add(this.lblSectionNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmSectionInfo";
            this.Text = "Reyon Bilgisi";
            this.ResumeLayout(false);
        }
		#endregion

        #region Set Language
        public override void SetLanguage()
		{
            base.SetLanguage();
            // CRegional.SectionInfo entries are used in order: caption, then the number, name and
            // message labels.
            int LanguageIndex = 0;
            CCommon.SetObjectText(this, CRegional.SectionInfo[LanguageIndex++]);
            CCommon.SetObjectText(lblSectionNo, CRegional.SectionInfo[LanguageIndex++]);
            CCommon.SetObjectText(lblSectionName, CRegional.SectionInfo[LanguageIndex++]);
            CCommon.SetObjectText(lblMessage, CRegional.SectionInfo[LanguageIndex++]);

            // Entry 0 of CommonButtons labels OK and entry 1 labels Cancel.
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }
        #endregion

        #region OnCreateForm
        private void OnCreateForm()
        {
            SetLanguage();

            CBinding.SetDataBinding(txtSectionNo, "Text", Table, "SectionNo");
            CBinding.SetDataBinding(txtSectionName, "Text", Table, "SectionName");
            CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");

            // Read after the bindings are set up; the cast requires the current item of Table to
            // be a DataRowView.
            Row = ((DataRowView)BindingContext[Table].Current).Row;
        }
        #endregion

        #region OnClosed
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Any result other than OK, including closing the window, cancels the current edit
            // instead of saving.
            if (DialogResult == DialogResult.OK)
            {
                // UpdateRecord receives OnSaveRecordForNewCounter plus the row and the Sections
                // counter type as that callback's arguments.
                CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] 
                {
                    Row, CCounterNumberType.Sections
                }, true);
                // Runs only after the local save, using the choice made in btnOk_Click.
                if (UpdateOtherBranches) CCommon.UpdateDataRowInOtherBranches(Row, CTableInfos.Sections, true, true);
            }
            else BindingContext[Table].CancelCurrentEdit();
        }
        #endregion

        #region Events [2]

        #region btnOk_Click
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            //Control whether there is Record or is empty
            if (string.IsNullOrEmpty(Row["SectionName"] as string))
            {
                // The as-cast yields null for DBNull, so a missing name and an empty one both show
                // message 0; messages are indexed by message number, then by
                // CCommon.LanguageIndex.
                MessageBox.Show(this, CRegional.SectionInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                txtSectionName.Focus();
                return;
            }

            //Control that Same Record exist
            if (CDataSearch.Search(CTableInfos.Sections, CTableInfos.Sections["SectionName"], Row["SectionName"], (int)Row["RowID"]))
            {
                // A true search result means the name is already taken; RowID must hold a boxed
                // int here or the cast throws.
                MessageBox.Show(this, CRegional.SectionInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                txtSectionName.Focus();
                return;
            }

            // Asked before closing so that OnClosed knows whether to push the saved row to other
            // branches.
            UpdateOtherBranches = CCommon.CanUpdateOtherBranches();

            DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region btnCancel_Click
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel also reaches OnClosed, where the current edit is cancelled.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #endregion

    }
}
