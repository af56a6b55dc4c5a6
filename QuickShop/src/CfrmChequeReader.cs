/*
 * Shows a dialog that gathers digits arriving as key presses into one buffer and, on Tab, splits
 * them into cheque number, bank code, branch code and account number. It then looks up the bank
 * and branch in the tables of the CfrmChequeInfo passed in and writes the results into that form's
 * row and controls. OnKeyPress fills the ChequeID buffer and CfrmChequeReader_KeyDown consumes it.
 * Every Tab, whether it succeeds or fails, empties the buffer and the display boxes, so a failed
 * read has to be scanned again.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Data.Sql;
using Framework.Utils;
using Framework.Windows;

#endregion

namespace QuickShop
{
    public class CfrmChequeReader : CfrmBaseForm
    {
        private Label lblChequeNo;
        private Panel pnlInfo;
        private Label lblInfo;
        private Label lblInfoImage;
        public TextBox txtChequeNo;
        public TextBox txtAccountNo;
        private Label lblAccountNo;
        private Label lblChequeNo_;
        private Label lblAccountNo_;
        private Button btnClose;
        public TextBox txtBankCode;
        private Label lblBankCode;
        public TextBox txtBranchCode;
        private Label lblBranchCode;
        private Label lblBankCode_;
        private Label lblBranchCode_;
        private CfrmChequeInfo frmChequeInfo;

        /// <summary>
        /// 7 cheque digits plus 3 bank digits plus 4 branch digits is 14, so the minimum of 15
        /// leaves at least one account digit. The maximum is 15 + 11 = 26, which allows 14 + 12
        /// account digits.
        /// </summary>
        private static int MinChequeIDLength = 15;
        private static int MaxChequeIDLength = (MinChequeIDLength + 11);
        /// <summary>
        /// Digit buffer filled by OnKeyPress and cleared in the finally block of
        /// CfrmChequeReader_KeyDown.
        /// </summary>
        private string ChequeID = "";
        private System.ComponentModel.Container components;

        /// <summary>
        /// SetLanguage must run after InitializeComponent, because it sets the text of controls
        /// created there.
        /// </summary>
        public CfrmChequeReader(CfrmChequeInfo frmChequeInfo)
        {
            InitializeComponent();
            this.frmChequeInfo = frmChequeInfo;
            SetLanguage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// The four text boxes are read-only and skip tab stops. Every one of them, plus the close
        /// button and the form, routes KeyDown to the Tab handler. Enter and Esc both trigger
        /// btnClose.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (CfrmChequeReader));
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.lblChequeNo = new System.Windows.Forms.Label();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblInfoImage = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtBankCode = new System.Windows.Forms.TextBox();
            this.lblBankCode = new System.Windows.Forms.Label();
            this.txtBranchCode = new System.Windows.Forms.TextBox();
            this.lblBranchCode = new System.Windows.Forms.Label();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.lblAccountNo = new System.Windows.Forms.Label();
            this.lblChequeNo_ = new System.Windows.Forms.Label();
            this.lblBankCode_ = new System.Windows.Forms.Label();
            this.lblBranchCode_ = new System.Windows.Forms.Label();
            this.lblAccountNo_ = new System.Windows.Forms.Label();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Location = new System.Drawing.Point(120, 48);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.ReadOnly = true;
            this.txtChequeNo.Size = new System.Drawing.Size(176, 20);
            this.txtChequeNo.TabIndex = 0;
            this.txtChequeNo.TabStop = false;
            this.txtChequeNo.Text = "";
            this.txtChequeNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CfrmChequeReader_KeyDown);
            // 
            // lblChequeNo
            // 
            this.lblChequeNo.Location = new System.Drawing.Point(8, 48);
            this.lblChequeNo.Name = "lblChequeNo";
            this.lblChequeNo.Size = new System.Drawing.Size(104, 16);
            this.lblChequeNo.TabIndex = 73;
            this.lblChequeNo.Text = "Çek Numarası";
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Controls.Add(this.lblInfoImage);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(376, 40);
            this.pnlInfo.TabIndex = 74;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((System.Byte) (162)));
            this.lblInfo.Location = new System.Drawing.Point(40, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(336, 40);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "Lütfen çeki çek okuyucu cihazın girişine yerleştirin.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfoImage
            // 
            this.lblInfoImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfoImage.Image = ((System.Drawing.Image) (resources.GetObject("lblInfoImage.Image")));
            this.lblInfoImage.Location = new System.Drawing.Point(0, 0);
            this.lblInfoImage.Name = "lblInfoImage";
            this.lblInfoImage.Size = new System.Drawing.Size(40, 40);
            this.lblInfoImage.TabIndex = 35;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top |
                                                                          System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(296, 176);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "&Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CfrmChequeReader_KeyDown);
            // 
            // txtBankCode
            // 
            this.txtBankCode.Location = new System.Drawing.Point(120, 80);
            this.txtBankCode.Name = "txtBankCode";
            this.txtBankCode.ReadOnly = true;
            this.txtBankCode.Size = new System.Drawing.Size(176, 20);
            this.txtBankCode.TabIndex = 1;
            this.txtBankCode.TabStop = false;
            this.txtBankCode.Text = "";
            this.txtBankCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CfrmChequeReader_KeyDown);
            // 
            // lblBankCode
            // 
            this.lblBankCode.Location = new System.Drawing.Point(8, 80);
            this.lblBankCode.Name = "lblBankCode";
            this.lblBankCode.Size = new System.Drawing.Size(104, 16);
            this.lblBankCode.TabIndex = 78;
            this.lblBankCode.Text = "Banka Kodu";
            // 
            // txtBranchCode
            // 
            this.txtBranchCode.Location = new System.Drawing.Point(120, 112);
            this.txtBranchCode.Name = "txtBranchCode";
            this.txtBranchCode.ReadOnly = true;
            this.txtBranchCode.Size = new System.Drawing.Size(176, 20);
            this.txtBranchCode.TabIndex = 2;
            this.txtBranchCode.TabStop = false;
            this.txtBranchCode.Text = "";
            this.txtBranchCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CfrmChequeReader_KeyDown);
            // 
            // lblBranchCode
            // 
            this.lblBranchCode.Location = new System.Drawing.Point(8, 112);
            this.lblBranchCode.Name = "lblBranchCode";
            this.lblBranchCode.Size = new System.Drawing.Size(104, 16);
            this.lblBranchCode.TabIndex = 80;
            this.lblBranchCode.Text = "Şube Kodu";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(120, 144);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.ReadOnly = true;
            this.txtAccountNo.Size = new System.Drawing.Size(176, 20);
            this.txtAccountNo.TabIndex = 3;
            this.txtAccountNo.TabStop = false;
            this.txtAccountNo.Text = "";
            this.txtAccountNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CfrmChequeReader_KeyDown);
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Location = new System.Drawing.Point(8, 144);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(104, 16);
            this.lblAccountNo.TabIndex = 82;
            this.lblAccountNo.Text = "Hesap Numarası";
            // 
            // lblChequeNo_
            // 
            this.lblChequeNo_.Location = new System.Drawing.Point(304, 48);
            this.lblChequeNo_.Name = "lblChequeNo_";
            this.lblChequeNo_.Size = new System.Drawing.Size(64, 16);
            this.lblChequeNo_.TabIndex = 83;
            this.lblChequeNo_.Text = "7 Hane";
            // 
            // lblBankCode_
            // 
            this.lblBankCode_.Location = new System.Drawing.Point(304, 80);
            this.lblBankCode_.Name = "lblBankCode_";
            this.lblBankCode_.Size = new System.Drawing.Size(64, 16);
            this.lblBankCode_.TabIndex = 84;
            this.lblBankCode_.Text = "3 Hane";
            // 
            // lblBranchCode_
            // 
            this.lblBranchCode_.Location = new System.Drawing.Point(304, 112);
            this.lblBranchCode_.Name = "lblBranchCode_";
            this.lblBranchCode_.Size = new System.Drawing.Size(64, 16);
            this.lblBranchCode_.TabIndex = 85;
            this.lblBranchCode_.Text = "4 Hane";
            // 
            // lblAccountNo_
            // 
            this.lblAccountNo_.Location = new System.Drawing.Point(304, 144);
            this.lblAccountNo_.Name = "lblAccountNo_";
            this.lblAccountNo_.Size = new System.Drawing.Size(64, 16);
            this.lblAccountNo_.TabIndex = 86;
            this.lblAccountNo_.Text = "12 Hane";
            // 
            // CfrmChequeReader
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(376, 205);
            this.Controls.Add(this.lblAccountNo_);
            this.Controls.Add(this.lblBranchCode_);
            this.Controls.Add(this.lblBankCode_);
            this.Controls.Add(this.lblChequeNo_);
            this.Controls.Add(this.txtAccountNo);
            this.Controls.Add(this.txtBranchCode);
            this.Controls.Add(this.txtBankCode);
            this.Controls.Add(this.txtChequeNo);
            this.Controls.Add(this.lblAccountNo);
            this.Controls.Add(this.lblBranchCode);
            this.Controls.Add(this.lblBankCode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.lblChequeNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmChequeReader";
            this.Text = "Çek Okuyucu";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CfrmChequeReader_KeyDown);
            this.pnlInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Language Support

        /// <summary>
        /// Entries of CRegional.ChequeReader are used in order, indices 0 to 9: form title, info
        /// text, four field labels, then four digit-count hints. Reordering these calls shifts
        /// every text.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            int i = 0;
            CCommon.SetObjectText(this, CRegional.ChequeReader[i++]);
            CCommon.SetObjectText(lblInfo, CRegional.ChequeReader[i++]);
            CCommon.SetObjectText(lblChequeNo, CRegional.ChequeReader[i++]);
            CCommon.SetObjectText(lblBankCode, CRegional.ChequeReader[i++]);
            CCommon.SetObjectText(lblBranchCode, CRegional.ChequeReader[i++]);
            CCommon.SetObjectText(lblAccountNo, CRegional.ChequeReader[i++]);
            CCommon.SetObjectText(lblChequeNo_, CRegional.ChequeReader[i++]);
            CCommon.SetObjectText(lblBankCode_, CRegional.ChequeReader[i++]);
            CCommon.SetObjectText(lblBranchCode_, CRegional.ChequeReader[i++]);
            CCommon.SetObjectText(lblAccountNo_, CRegional.ChequeReader[i++]);

            CCommon.SetObjectText(btnClose, CRegional.CommonButtons[3]);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens the dialog modally, owned by the main form, and disposes it afterwards. Returns
        /// whether the dialog ended with DialogResult.OK.
        /// </summary>
        public static bool Show(CfrmChequeInfo frmChequeInfo)
        {
            using (CfrmChequeReader frm = new CfrmChequeReader(frmChequeInfo))
            {
                return (frm.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Digits are appended to the buffer and marked handled, so they never reach the read-only
        /// boxes. Other characters pass through untouched.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (char.IsNumber(e.KeyChar))
            {
                ChequeID += e.KeyChar.ToString();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only Tab triggers parsing. The outer finally clears the boxes and the buffer on every
        /// exit path, including early returns.
        /// </summary>
        protected void CfrmChequeReader_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                try
                {
                    // With 20 buffered digits, the code takes 7 for the cheque, 3 for the bank, 4
                    // for the branch and the remaining 6 as the account number.
                    if (ChequeID.Length < MinChequeIDLength || ChequeID.Length > MaxChequeIDLength)
                    {
                        MessageBox.Show(this,
                            CRegional.ChequeReader_Messages[0][CCommon.LanguageIndex], Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    //Çek Numarası: 7 Karakter
                    txtChequeNo.Text = ChequeID.Substring(0, 7);
                    //Banka Kodu: 3 Karakter
                    txtBankCode.Text = ChequeID.Substring(7, 3);
                    //Şube Kodu: 4 Karakter
                    txtBranchCode.Text = ChequeID.Substring(10, 4);
                    //Hesap Numarası: 12 Karakter
                    txtAccountNo.Text = ChequeID.Substring(14, ChequeID.Length - 14);

                    int ChequeNo = CConverter.ToInt(txtChequeNo.Text);
                    int BankCode = CConverter.ToInt(txtBankCode.Text);
                    int BranchCode = CConverter.ToInt(txtBranchCode.Text);
                    // The account number stays a string, since up to 12 digits cannot fit in an
                    // int.
                    string AccountNo = txtAccountNo.Text;

                    int BankNo = 0;
                    int BranchNo = 0;
                    bool Okay = true;

                    int Row = CDataSearch.Search(frmChequeInfo.dtBanks, "BankCode", BankCode);
                    if (Row == -1)
                    {
                        Okay = false;
                        // Answering No just ends the handler. Answering Yes opens the banks screen
                        // of the owning form, but only for users with Banks_Read. In every case
                        // this dialog stays open, and the cheque has to be read again.
                        if (MessageBox.Show(this, CRegional.ChequeReader_Messages[1][CCommon.LanguageIndex],
                            Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                            DialogResult.No)
                        {
                            return;
                        }
                        if (!CCommon.UserInfo.UserRights.Banks_Read)
                        {
                            MessageBox.Show(this,
                                CRegional.ChequeReader_Messages[2][CCommon.LanguageIndex], Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        frmChequeInfo.btnBanks_Click(sender, null);
                        return;
                    }
                    BankNo = (int) frmChequeInfo.dtBanks.DefaultView[Row]["BankNo"];

                    // The branch view may be filtered, so the filter is cleared here to let the
                    // search see all branches. The finally block restores it even on return or
                    // exception.
                    string SaveFilter = frmChequeInfo.dtBankBranches.DefaultView.RowFilter;
                    frmChequeInfo.dtBankBranches.DefaultView.RowFilter = "";

                    try
                    {
                        Row = CDataSearch.Search(frmChequeInfo.dtBankBranches, new string[] {"BankNo", "BranchCode"},
                            new object[] {BankNo, BranchCode});
                        if (Row == -1)
                        {
                            Okay = false;
                            if (
                                MessageBox.Show(this, CRegional.ChequeReader_Messages[3][CCommon.LanguageIndex],
                                    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                                DialogResult.No)
                            {
                                return;
                            }
                            if (!CCommon.UserInfo.UserRights.Banks_Read)
                            {
                                MessageBox.Show(this,
                                    CRegional.ChequeReader_Messages[4][CCommon.LanguageIndex],
                                    Application.ProductName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            frmChequeInfo.btnBanks_Click(sender, null);
                            return;
                        }
                        // The index refers to the unfiltered view, so it must be read here, before
                        // the filter is restored.
                        BranchNo = (int) frmChequeInfo.dtBankBranches.DefaultView[Row]["BranchNo"];
                    }
                    finally
                    {
                        frmChequeInfo.dtBankBranches.DefaultView.RowFilter = SaveFilter;
                    }

                    if (Okay)
                    {
                        // The parsed values go both into the data row and into the visible
                        // controls. Each of the bank and branch pairs of combo boxes is set to the
                        // same number.
                        frmChequeInfo.Row["ChequeNo"] = ChequeNo;
                        frmChequeInfo.Row["BankNo"] = BankNo;
                        frmChequeInfo.Row["BranchNo"] = BranchNo;
                        frmChequeInfo.Row["AccountNo"] = AccountNo;

                        frmChequeInfo.txtChequeNo.Text = ChequeNo.ToString();
                        frmChequeInfo.cmbBankNo.SelectedValue = BankNo;
                        frmChequeInfo.cmbBankName.SelectedValue = BankNo;
                        frmChequeInfo.cmbBranchNo.SelectedValue = BranchNo;
                        frmChequeInfo.cmbBranchName.SelectedValue = BranchNo;
                        frmChequeInfo.txtAccountNo.Text = AccountNo;

                        // With this setting on, the cheque number also becomes the row's special
                        // code.
                        if (CCommon.ProgramSettings.SetChequeNoToSpecialCode)
                        {
                            frmChequeInfo.Row["SpecialCode"] = ChequeNo.ToString();
                            frmChequeInfo.txtSpecialCode.Text = ChequeNo.ToString();
                        }

                        // Clicking the close button closes the dialog through btnClose_Click.
                        btnClose.PerformClick();
                    }
                }
                finally
                {
                    txtChequeNo.Text = "";
                    txtBankCode.Text = "";
                    txtBranchCode.Text = "";
                    txtAccountNo.Text = "";
                    ChequeID = "";
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
