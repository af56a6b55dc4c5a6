/*
 * Edits a single season record in a dialog whose text boxes are bound, through a BindingContext
 * supplied by the caller, to the current row of the caller's table. OK checks the name, records
 * whether other branches should be updated and closes the form. The save itself happens in
 * OnClosed: it writes the row through the data adapter and, if chosen, copies it to the other
 * branches, or else it cancels the pending edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using Framework.Windows.LayoutHandler;

namespace QuickShop
{
    public class CfrmSeasonInfo : CfrmBaseForm
    {
        #region Windows Forms Diyaynerı tarafından oluşturulan kod

        private Button btnCancel;

        private Button btnOk;

        public TextBox txtSeasonName;

        private Label lblSeasonName;

        public TextBox txtSeasonNo;

        private Label lblSeasonNo;

        public TextBox txtMessage;

        private Label lblMessage;

        //NOTE: Aşağıdaki yordam Windows Form Diyaynerı için gereklidir
        //Windows Form Diyaynerı kullanılarak değiştirilebilir
        //Code Editörü kullanmayınız.
        private System.ComponentModel.Container components;
        private void InitializeComponent()
        {
            this.txtSeasonName = new System.Windows.Forms.TextBox();
            this.lblSeasonName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtSeasonNo = new System.Windows.Forms.TextBox();
            this.lblSeasonNo = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtSeasonName
            // 
            this.txtSeasonName.Location = new System.Drawing.Point(136, 40);
            this.txtSeasonName.Name = "txtSeasonName";
            this.txtSeasonName.Size = new System.Drawing.Size(200, 20);
            this.txtSeasonName.TabIndex = 1;
            this.txtSeasonName.Text = "";
            // 
            // lblSeasonName
            // 
            this.lblSeasonName.Location = new System.Drawing.Point(8, 40);
            this.lblSeasonName.Name = "lblSeasonName";
            this.lblSeasonName.Size = new System.Drawing.Size(120, 16);
            this.lblSeasonName.TabIndex = 31;
            this.lblSeasonName.Text = "Sezon Adı";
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
            // txtSeasonNo
            // 
            this.txtSeasonNo.Location = new System.Drawing.Point(136, 8);
            this.txtSeasonNo.Name = "txtSeasonNo";
            this.txtSeasonNo.ReadOnly = true;
            this.txtSeasonNo.Size = new System.Drawing.Size(200, 20);
            this.txtSeasonNo.TabIndex = 0;
            this.txtSeasonNo.TabStop = false;
            this.txtSeasonNo.Text = "";
            this.txtSeasonNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSeasonNo
            // 
            this.lblSeasonNo.Location = new System.Drawing.Point(8, 8);
            this.lblSeasonNo.Name = "lblSeasonNo";
            this.lblSeasonNo.Size = new System.Drawing.Size(120, 16);
            this.lblSeasonNo.TabIndex = 30;
            this.lblSeasonNo.Text = "Sezon Numarası";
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
            this.lblMessage.TabIndex = 111;
            this.lblMessage.Text = "Açıklama";
            // 
            // CfrmSeasonInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(346, 167);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtSeasonName);
            this.Controls.Add(this.lblSeasonName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtSeasonNo);
            this.Controls.Add(this.lblSeasonNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmSeasonInfo";
            this.Text = "Sezon Bilgisi";
            this.ResumeLayout(false);

        }
        #endregion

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

        private OleDbDataAdapter DataAdapter;

        private DataTable Table;

        private DataRow Row;

        private bool UpdateOtherBranches;

        /// <summary>
        /// The caller's BindingContext is used so that the form edits the same current row the
        /// caller has positioned.
        /// </summary>
        public CfrmSeasonInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
        {
            InitializeComponent();
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            OnCreateForm();
        }

        private void OnCreateForm()
        {
            SetLanguage();
            CBinding.SetDataBinding(txtSeasonNo, "Text", Table, "SeasonNo");
            CBinding.SetDataBinding(txtSeasonName, "Text", Table, "SeasonName");
            CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");
            // Keeps the row being edited so that validation and saving can read its fields
            // directly.
            Row = ((DataRowView)this.BindingContext[Table].Current).Row;
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            // The SeasonInfo strings are used in order: the form title, then the number, name and
            // message labels.
            int k = 0;
            CCommon.SetObjectText(this, CRegional.SeasonInfo[k++]);
            CCommon.SetObjectText(lblSeasonNo, CRegional.SeasonInfo[k++]);
            CCommon.SetObjectText(lblSeasonName, CRegional.SeasonInfo[k++]);
            CCommon.SetObjectText(lblMessage, CRegional.SeasonInfo[k++]);
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }
        
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // OnClosed is where the record is committed or abandoned, so any way of closing other
            // than OK discards the edit.
            if(DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Saves the row with the new-record counter callback for Seasons, passing the row
                // and counter type as its arguments.
                CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.Seasons }, true);
                if (UpdateOtherBranches)
                {
                    CCommon.UpdateDataRowInOtherBranches(Row, CTableInfos.Seasons, true, true);            
                }
            }
            else
            {
                BindingContext[Table].CancelCurrentEdit();
            }
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The name must be filled in; if it is not, a warning is shown, focus returns to the
            // name box and the dialog stays open.
            if (string.IsNullOrEmpty((string)Row["SeasonName"]))
            {
                MessageBox.Show(this, CRegional.SeasonInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSeasonName.Focus();
                return;
            }

            // Passes the entered name together with this row's RowID to CDataSearch.Search; a
            // match blocks the save with a warning.
            if(CDataSearch.Search(CTableInfos.Seasons, CTableInfos.Seasons["SeasonName"], Row["SeasonName"], (int)Row["RowID"]))
            {
                MessageBox.Show(this, CRegional.SeasonInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSeasonName.Focus();
                return;
            }

            // The answer is stored here because OnClosed runs after the form has closed and reads
            // it there.
            UpdateOtherBranches = CCommon.CanUpdateOtherBranches();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }
}
