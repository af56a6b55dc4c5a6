/*
 * Edits one detail value of a row in a caller-owned DataTable through data binding, and can add
 * rows one after another. Show builds the dialog with the caller's BindingContext, so the position
 * and pending edits live in that context rather than the form's own. When NewRecord is set, the
 * constructor adds a row before txtValue is bound to Value1 or Value2. Row tracks the row being
 * edited, and ControlValues checks it before OK or New is allowed. On close, OnClosed ends the
 * current edit for OK and cancels it otherwise, and Show reports true only for OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace QuickShop
{
    /// <summary>
    /// Summary description for frmReceiptDetailDetailInfo.
    /// </summary>
    public class CfrmReceiptDetailDetailInfo : CfrmBaseForm
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblValue;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// DetailType picks the bound column and the validation rule: Serial and Lot edit
        /// Value1 as text, Top edits Value2 right-aligned.
        /// </summary>
        private CReceiptDetailDetailType DetailType;
        private CDetailDetailReceiptType ReceiptType;
        private DataTable Table;
        /// <summary>
        /// The row being edited, taken from the binding's current position. It stays null when the
        /// table's view is empty and no new record was added.
        /// </summary>
        private DataRow Row;

        /// <summary>
        /// BindingContext must be assigned before NewRecord, which calls AddNew through it.
        /// NewRecord runs before OnCreateForm, so the binding and Row pick up the freshly added
        /// row.
        /// </summary>
        public CfrmReceiptDetailDetailInfo(BindingContext BindingContext, 
            CReceiptDetailDetailType DetailType, CDetailDetailReceiptType ReceiptType, 
            DataTable Table, bool NewRecord)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.BindingContext = BindingContext;
            this.DetailType = DetailType;
            this.ReceiptType = ReceiptType;
            this.Table = Table;

            if (NewRecord) this.NewRecord();
            OnCreateForm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(184, 44);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(8, 44);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 24);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "&Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(136, 12);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(200, 20);
            this.txtValue.TabIndex = 4;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(8, 12);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(120, 16);
            this.lblValue.TabIndex = 84;
            this.lblValue.Text = "Değeri";
            // 
            // CfrmReceiptDetailDetailInfo
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(346, 78);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmReceiptDetailDetailInfo";
            this.Text = "{0} Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void SetLanguage()
        {
            base.SetLanguage();

            int pos = 0;
            // Entry 0 becomes the title, which OnCreateForm then formats with the detail type
            // name. Entry 1 goes to the label, which OnCreateForm overwrites afterwards.
            CCommon.SetObjectText(this, CRegional.ReceiptDetailDetailInfo[pos++]);
            CCommon.SetObjectText(lblValue, CRegional.ReceiptDetailDetailInfo[pos++]);

            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
            // CommonButtons index 4 supplies the New caption.
            CCommon.SetObjectText(btnNew, CRegional.CommonButtons[4]);
        }

        /// <summary>
        /// The using block disposes the dialog on return. Passing false for ShowNewRecordButton
        /// hides New so only one row is edited, and Enter in txtValue then jumps to OK instead.
        /// </summary>
        public static bool Show(BindingContext BindingContext, 
            CReceiptDetailDetailType DetailType, CDetailDetailReceiptType ReceiptType, 
            DataTable Table, bool NewRecord, bool ShowNewRecordButton)
        {
            using (CfrmReceiptDetailDetailInfo frmReceiptDetailDetailInfo =
                  new CfrmReceiptDetailDetailInfo(
                  BindingContext, DetailType, ReceiptType, Table, NewRecord))
            {
                frmReceiptDetailDetailInfo.btnNew.Visible = ShowNewRecordButton;
                return frmReceiptDetailDetailInfo.ShowDialog(Framework.Windows.CWindowsHelper.MainForm) ==
                    DialogResult.OK;
            }
        }

        /// <summary>
        /// Same as the full overload, with the New button shown.
        /// </summary>
        public static bool Show(BindingContext BindingContext,
            CReceiptDetailDetailType DetailType, CDetailDetailReceiptType ReceiptType,
            DataTable Table, bool NewRecord)
        {
            return Show(BindingContext, DetailType, ReceiptType,
                Table, NewRecord, true);
        }

        public void SetDetailNo()
        {
            // New rows default to one above the highest existing DetailNo; for example, rows
            // numbered 1, 2 and 5 give 6. This must run before AddNew so the default applies to
            // the added row.
            Table.Columns["DetailNo"].DefaultValue = 
                CDataSearch.GetMaxValue(Table, "DetailNo") + 1;
        }

        private void OnCreateForm()
        {
            SetLanguage();

            Text = string.Format(Text, CDefinitions.ReceiptDetailDetailTypes[(int)DetailType]);
            // ReceiptDetailDetailTypes is indexed first by the detail type's enum value, then by
            // language, so the label shows the type's name in the current language.
            lblValue.Text = CDefinitions.ReceiptDetailDetailTypes[(int)DetailType][CCommon.LanguageIndex];
                        

            if ((DetailType == CReceiptDetailDetailType.Serial) || (DetailType == CReceiptDetailDetailType.Lot))
            {
                CBinding.SetDataBinding(txtValue, "Text", Table, "Value1");
            }
            else
            {
                CBinding.SetDataBinding(txtValue, "Text", Table, "Value2");
                txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            }

            // CurrencyManager.Current has no item on an empty list, so this guard skips reading it
            // and Row stays null.
            if (Table.DefaultView.Count > 0)
                Row = ((DataRowView)BindingContext[Table].Current).Row;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Runs on every close path, including the title-bar close, which leaves a modal
            // dialog's result as Cancel. On Cancel only the current edit is undone, so rows
            // already ended by NewRecord stay in the table.
            if (DialogResult == DialogResult.OK)
            {
                AcceptEdit();
            }
            else
            {
                BindingContext[Table].CancelCurrentEdit();
            }
        }

        private bool ControlValues()
        {
            // Validation reads the bound Row rather than txtValue: Top needs a nonzero Value2, and
            // every other type needs a non-empty Value1. The casts require Value2 to hold a double
            // and Value1 a string.
            if (((DetailType == CReceiptDetailDetailType.Top) && ((double)Row["Value2"] == 0)) ||
                ((DetailType != CReceiptDetailDetailType.Top) && string.IsNullOrEmpty((string)Row["Value1"])))
            {
                // The message is built from the label text followed by the localized warning in
                // the current language.
                MessageBox.Show(this, lblValue.Text + 
                    CRegional.ReceiptDetailDetailInfo_Messages[0][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValue.Focus();
                return false;
            }
            return true;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (ControlValues())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The form has no AcceptButton, so Enter is swallowed here and only moves focus, to
            // New when shown and otherwise to OK. A second Enter then presses that button.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                if (btnNew.Visible)
                    btnNew.Focus();
                else
                    btnOk.Focus();
            }
        }

        public void AcceptEdit()
        {
            BindingContext[Table].EndCurrentEdit();
        }

        private void NewRecord()
        {
            // Commits the previous row's pending edit first, so a later Cancel, which undoes only
            // the current edit, keeps it.
            AcceptEdit();
            SetDetailNo();

            BindingContext[Table].AddNew();
            // Row is repointed so ControlValues checks the new row, not the one just committed.
            Row = ((DataRowView)BindingContext[Table].Current).Row;

            txtValue.Focus();
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // New starts another row only once the current one passes ControlValues. The dialog
            // stays open, so several rows can be entered in one session.
            if (ControlValues())
            {
                NewRecord();
            }
        }
    }
}
