/*
 * Edits one bank (a master row) and its branches (detail rows shown in the grid). The constructor
 * takes the caller's binding context, adapters and tables. OnCreateForm then binds the text boxes
 * to the current master row, loads that bank's branches and shows them in the grid. The toolbar
 * adds, edits, deletes or finds branches, opening the branch form on the same binding context. OK
 * validates the bank fields and stamps the bank number onto the branch rows. OnClosed then saves
 * master and detail together, or cancels the master edit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;


namespace QuickShop
{
    public class CfrmBankInfo: CfrmBaseForm
    {
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblEMail;
        public System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label lblWebAddress;
        public System.Windows.Forms.TextBox txtWebAddress;
        public ToolBar tlbToolbar;
        public ToolBarButton btnNew;
        public ToolBarButton btnEdit;
        public ToolBarButton btnDelete;
        private System.Windows.Forms.Panel pnlBankInfo;
        private System.Windows.Forms.Panel pnlButtons;
        private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
        public TextBox txtBankName;
        private Label lblBankName;
        public TextBox txtBankNo;
        private Label lblBankNo;
        private ToolBarButton btnSeparator;
        private ToolBarButton btnFind;
        /// <summary>
        /// Search settings for the bank branches table, used by the Find toolbar button on the
        /// grid's rows.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.BankBranches);
        private System.ComponentModel.Container components;
        OleDbDataAdapter daMaster;
        DataTable dtMaster;
        private OleDbDataAdapter daDetail;
        private OleDbCommandBuilder cbDetail;
        private DataTable dtDetail;
        /// <summary>
        /// Master row that was current when the form was created; validation in btnOk_Click and the
        /// save in OnClosed both read it.
        /// </summary>
        private DataRow Row;
        private Label lblBankCode;
        public TextBox txtBankCode;

        public CfrmBankInfo(BindingContext BindingContext,
            OleDbDataAdapter daMaster,
            DataTable dtMaster,
            OleDbDataAdapter daDetail,
            DataTable dtDetail
            )
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Taking the caller's BindingContext before OnCreateForm runs makes the bindings and
            // the Current lookup use the caller's position in dtMaster, so this form edits the row
            // the caller selected or added.
            this.BindingContext = BindingContext;
            this.daMaster = daMaster;
            this.dtMaster = dtMaster;
            this.daDetail = daDetail;
            this.dtDetail = dtDetail;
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
        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtBankName = new TextBox();
            this.lblBankName = new Label();
            this.txtBankNo = new TextBox();
            this.lblBankNo = new Label();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblWebAddress = new System.Windows.Forms.Label();
            this.txtWebAddress = new System.Windows.Forms.TextBox();
            this.pnlBankInfo = new System.Windows.Forms.Panel();
            this.lblBankCode = new Label();
            this.txtBankCode = new TextBox();
            this.tlbToolbar = new ToolBar();
            this.btnNew = new ToolBarButton();
            this.btnEdit = new ToolBarButton();
            this.btnDelete = new ToolBarButton();
            this.btnSeparator = new ToolBarButton();
            this.btnFind = new ToolBarButton();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.pnlBankInfo.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(584, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "İ&ptal";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(504, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(472, 8);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(184, 20);
            this.txtBankName.TabIndex = 2;
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(336, 8);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(128, 16);
            this.lblBankName.TabIndex = 21;
            this.lblBankName.Text = "Banka Adı";
            // 
            // txtBankNo
            // 
            this.txtBankNo.Location = new System.Drawing.Point(144, 8);
            this.txtBankNo.Name = "txtBankNo";
            this.txtBankNo.ReadOnly = true;
            this.txtBankNo.Size = new System.Drawing.Size(184, 20);
            this.txtBankNo.TabIndex = 0;
            this.txtBankNo.TabStop = false;
            this.txtBankNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBankNo
            // 
            this.lblBankNo.Location = new System.Drawing.Point(8, 8);
            this.lblBankNo.Name = "lblBankNo";
            this.lblBankNo.Size = new System.Drawing.Size(128, 16);
            this.lblBankNo.TabIndex = 19;
            this.lblBankNo.Text = "Banka Numarası";
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(336, 40);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(128, 16);
            this.lblEMail.TabIndex = 83;
            this.lblEMail.Text = "e-Posta Adresi";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(472, 40);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(184, 20);
            this.txtEMail.TabIndex = 3;
            // 
            // lblWebAddress
            // 
            this.lblWebAddress.Location = new System.Drawing.Point(8, 72);
            this.lblWebAddress.Name = "lblWebAddress";
            this.lblWebAddress.Size = new System.Drawing.Size(128, 16);
            this.lblWebAddress.TabIndex = 84;
            this.lblWebAddress.Text = "İnternet Adresi";
            // 
            // txtWebAddress
            // 
            this.txtWebAddress.Location = new System.Drawing.Point(144, 72);
            this.txtWebAddress.Name = "txtWebAddress";
            this.txtWebAddress.Size = new System.Drawing.Size(512, 20);
            this.txtWebAddress.TabIndex = 4;
            // 
            // pnlBankInfo
            // 
            this.pnlBankInfo.Controls.Add(this.lblBankCode);
            this.pnlBankInfo.Controls.Add(this.txtBankCode);
            this.pnlBankInfo.Controls.Add(this.lblBankNo);
            this.pnlBankInfo.Controls.Add(this.lblEMail);
            this.pnlBankInfo.Controls.Add(this.txtEMail);
            this.pnlBankInfo.Controls.Add(this.lblBankName);
            this.pnlBankInfo.Controls.Add(this.txtBankName);
            this.pnlBankInfo.Controls.Add(this.lblWebAddress);
            this.pnlBankInfo.Controls.Add(this.txtWebAddress);
            this.pnlBankInfo.Controls.Add(this.txtBankNo);
            this.pnlBankInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBankInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBankInfo.Name = "pnlBankInfo";
            this.pnlBankInfo.Size = new System.Drawing.Size(664, 104);
            this.pnlBankInfo.TabIndex = 0;
            // 
            // lblBankCode
            // 
            this.lblBankCode.Location = new System.Drawing.Point(8, 40);
            this.lblBankCode.Name = "lblBankCode";
            this.lblBankCode.Size = new System.Drawing.Size(128, 16);
            this.lblBankCode.TabIndex = 86;
            this.lblBankCode.Text = "Banka Kodu";
            // 
            // txtBankCode
            // 
            this.txtBankCode.Location = new System.Drawing.Point(144, 40);
            this.txtBankCode.Name = "txtBankCode";
            this.txtBankCode.Size = new System.Drawing.Size(184, 20);
            this.txtBankCode.TabIndex = 1;
            this.txtBankCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tlbToolbar
            // 
            this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new ToolBarButton[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnSeparator,
            this.btnFind});
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new System.Drawing.Point(0, 104);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new System.Drawing.Size(664, 28);
            this.tlbToolbar.TabIndex = 2;
            this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbToolbar.Wrappable = false;
            this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
            // 
            // btnNew
            // 
            this.btnNew.ImageIndex = 0;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Yeni";
            this.btnNew.ToolTipText = "Yeni";
            // 
            // btnEdit
            // 
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Değiştir";
            this.btnEdit.ToolTipText = "Değiştir";
            // 
            // btnDelete
            // 
            this.btnDelete.ImageIndex = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Sil";
            this.btnDelete.ToolTipText = "Sil";
            // 
            // btnSeparator
            // 
            this.btnSeparator.Name = "btnSeparator";
            this.btnSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnFind
            // 
            this.btnFind.ImageIndex = 3;
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Ara";
            this.btnFind.ToolTipText = "Ara";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 349);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(664, 40);
            this.pnlButtons.TabIndex = 4;
            // 
            // dgDataGrid
            // 
            this.dgDataGrid.CaptionVisible = false;
            this.dgDataGrid.DataMember = "";
            this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDataGrid.FlatMode = true;
            this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
            this.dgDataGrid.LayoutHandler.Form = this;
            this.dgDataGrid.Location = new System.Drawing.Point(0, 132);
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.ReadOnly = true;
            this.dgDataGrid.Size = new System.Drawing.Size(664, 217);
            this.dgDataGrid.TabIndex = 3;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            // 
            // CfrmBankInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(664, 389);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlBankInfo);
            this.MinimizeBox = false;
            this.Name = "CfrmBankInfo";
            this.Text = "Banka Bilgisi";
            this.pnlBankInfo.ResumeLayout(false);
            this.pnlBankInfo.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void SetLanguage()
        {
            // Inx walks CRegional.BankInfo in a fixed order: form caption, then bank number, name,
            // code, e-mail and web address labels; reordering these lines shifts every text.
            base.SetLanguage(); int Inx = 0;
            CCommon.SetObjectText(this, CRegional.BankInfo[Inx++]);
            CCommon.SetObjectText(this.lblBankNo, CRegional.BankInfo[Inx++]);
            CCommon.SetObjectText(this.lblBankName, CRegional.BankInfo[Inx++]);
            CCommon.SetObjectText(this.lblBankCode, CRegional.BankInfo[Inx++]);
            CCommon.SetObjectText(this.lblEMail, CRegional.BankInfo[Inx++]);
            CCommon.SetObjectText(this.lblWebAddress, CRegional.BankInfo[Inx++]);

            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[1]);
        }

        private void OnCreateForm()
        {
            SetLanguage();
            CBinding.SetDataBinding(this.txtBankNo, "Text", dtMaster, "BankNo");
            CBinding.SetDataBinding(this.txtBankCode, "Text", dtMaster, "BankCode");
            CBinding.SetDataBinding(this.txtBankName, "Text", dtMaster, "BankName");
            CBinding.SetDataBinding(this.txtEMail, "Text", dtMaster, "EMail");
            CBinding.SetDataBinding(this.txtWebAddress, "Text", dtMaster, "WebAddress");
            // Row comes from the binding context's current item, so it is the same row the text
            // boxes edit.
            Row = ((DataRowView)this.BindingContext[dtMaster].Current).Row;
            int masterValue;
            // A detached row has not been added to the table yet, so the bank number is taken from
            // the column default instead; that default must be an int or the cast throws.
            if (Row.RowState == DataRowState.Detached) masterValue = (int)dtMaster.Columns["BankNo"].DefaultValue;
            else masterValue = (int)Row["BankNo"];
            // Loads only this bank's branches into dtDetail; the adapter, command builder and
            // table go by ref, so later code uses whatever the helper leaves in these fields.
            CDataProcesses.FillDataTable(ref daDetail, ref cbDetail,
                ref dtDetail, CTableInfos.BankBranches,
                CfrmBanks.GetDetailQuery(masterValue));
            // New branch rows start with this bank's number; btnOk_Click overwrites it again in
            // case the number changes.
            dtDetail.Columns["BankNo"].DefaultValue = masterValue;
            this.dgDataGrid.DataSource = dtDetail;
            CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.BankBranches);

        }

        /// <summary>
        /// Opens the branch form modally on the current dtDetail row and returns true when it ends
        /// with OK. The shared BindingContext lets it edit the row at the grid's position.
        /// </summary>
        public bool ShowForm()
        {
            using (CfrmBankBranchInfo frmBankBranchInfo = new CfrmBankBranchInfo(BindingContext,
                daDetail, dtDetail))
            {
                return frmBankBranchInfo.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Only an OK result saves master and detail through UpdateRecord, with the counter handler
        /// getting Row, the Banks counter type and dtDetail. Any other result cancels the pending
        /// edit on the current master row, discarding text box changes.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (this.DialogResult == DialogResult.OK)
            {
                CDataProcesses.UpdateRecord(BindingContext,
                    daMaster, dtMaster, daDetail, dtDetail,
                    new COnProcessRecord(CCommon.OnSaveRecordForNewCounter),
                    new object[] { Row, CCounterNumberType.Banks, dtDetail },
                    true);
            }
            else
            {
                BindingContext[dtMaster].CancelCurrentEdit();
            }
        }

        /// <summary>
        /// Checks run in order: bank number nonzero, name not empty, code unique when nonzero,
        /// number unique, name unique. Each lookup also passes the row's RowID. The first failing
        /// check shows its message, focuses the field and leaves the form open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if ((int)Row["BankNo"] == 0)
            {
                MessageBox.Show(this, CRegional.BankInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtBankNo.Focus();
            }
            else if (string.IsNullOrEmpty((string)Row["BankName"]))
            {
                MessageBox.Show(this, CRegional.BankInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtBankName.Focus();
            }
            else if ((int)Row["BankCode"] != 0
                && CDataSearch.Search(CTableInfos.Banks, "BankCode", Row["BankCode"], (int)Row["RowID"]))
            {
                MessageBox.Show(this, CRegional.BankInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtBankCode.Focus();
            }
            else if (CDataSearch.Search(CTableInfos.Banks, "BankNo", Row["BankNo"], (int)Row["RowID"]))
            {
                MessageBox.Show(this, CRegional.BankInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtBankNo.Focus();
            }
            else if (CDataSearch.Search(CTableInfos.Banks, CTableInfos.Banks["BankName"], Row["BankName"], (int)Row["RowID"]))
            {
                MessageBox.Show(this, CRegional.BankInfo_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtBankName.Focus();
            }
            else
            {
                // Copies the current bank number to each branch row in the default view, since the
                // detail default was fixed at load time.
                for (int Inx = 0; Inx < dtDetail.DefaultView.Count; Inx++)
                {
                    dtDetail.DefaultView[Inx]["BankNo"] = Row["BankNo"];
                }
                // DialogResult must be set before Close so OnClosed sees OK and saves.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dgDataGrid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts as Edit only while the Edit button is enabled.
            if (btnEdit.Enabled) ToolbarButtonClick(btnEdit);
        }

        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {

                // The new branch number is the highest BranchNo plus one; for example, branches 1,
                // 2 and 5 give 6. It is set as the column default before AddNew so the new row
                // picks it up.
                dtDetail.Columns["BranchNo"].DefaultValue = CDataSearch.GetMaxValue(dtDetail,
                    "BranchNo") + 1;
                // AddNew moves the binding position to the new row, which ShowForm then opens.
                BindingContext[dtDetail].AddNew();
                ShowForm(); ;
            }
            else if (Button == btnEdit)
            {
                if (dtDetail.DefaultView.Count > 0) ShowForm();
            }
            else if (Button == btnDelete)
            {
                if (dtDetail.DefaultView.Count > 0
                    && MessageBox.Show(this, CRegional.BankInfo_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deletes the view row at the current binding position, which is the row
                    // selected in the grid bound to dtDetail.
                    dtDetail.DefaultView.Delete(this.BindingContext[dtDetail].Position);
                }
            }
            else if (Button == btnFind)
            {
                if (dtDetail.DefaultView.Count > 0)
                    CfrmFind.ShowFind(this.BindingContext, FindInfo, dtDetail, null);
            }
        }

        /// <summary>
        /// Toolbar clicks are routed through the overridable ToolbarButtonClick, so double-click
        /// and button clicks share one path.
        /// </summary>
        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }
    }
}
