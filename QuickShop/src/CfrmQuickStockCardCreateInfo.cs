/*
 * Edits one barcode row of a stock card in a dialog, with text boxes and combo boxes bound to the
 * current row of Table through the caller's BindingContext. The constructor stores the caller's
 * tables and stock card row, and OnCreateForm then fills the combos, binds the fields and captures
 * that row in Row. Both OK and New run ControlBarcode, which checks the barcode and rewrites it in
 * corrected form. New also commits the row and adds a follow-up row with the next barcode and the
 * same names, codes, color and size. When the dialog closes, the pending edit is committed if the
 * result is OK and cancelled otherwise.
 */
using Bokai.Barcodes;
using Framework.Misc.Exchange.Windows;
using Framework.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Form contains info about stock card barcode.
/// </summary>
namespace QuickShop
{
    public class CfrmQuickStockCardCreateInfo : CfrmBaseForm
    {
        public System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtStockName;
        private System.Windows.Forms.Label lblStockName;
        public System.Windows.Forms.ComboBox cmbColorNo;
        private System.Windows.Forms.Label lblColorNo;
        public System.Windows.Forms.TextBox txtSpecialCode;
        private System.Windows.Forms.Label lblSpecialCode;
        public System.Windows.Forms.ComboBox cmbSizeNo;
        private System.Windows.Forms.Label lblSizeNo;
        public System.Windows.Forms.TextBox txtStockName2;
        private System.Windows.Forms.Label lblStockName2;
        private System.ComponentModel.Container components = null;
        private OleDbDataAdapter DataAdapter;
        private DataTable Table;
        /// <summary>
        /// Stock card row whose Scale and BarcodeType columns decide how the barcode is checked and
        /// corrected.
        /// </summary>
        private DataRow drStockCards;
        /// <summary>
        /// Lookup table for the color combo, read through its ColorNo and ColorName columns;
        /// dtSizes does the same for sizes with SizeNo and SizeName.
        /// </summary>
        private DataTable dtColors;
        private DataTable dtSizes;
        /// <summary>
        /// DataRow behind the binding's current position, which validation and defaults read; it is
        /// re-read after AddNew so it always tracks the row on screen.
        /// </summary>
        private DataRow Row;

        /// <summary>
        /// The caller's BindingContext is assigned before OnCreateForm, so the position and pending
        /// edit for Table are shared with the caller and Row is taken from that shared position.
        /// </summary>
        public CfrmQuickStockCardCreateInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, System.Data.DataTable Table, DataRow drStockCards, System.Data.DataTable dtColors, System.Data.DataTable dtSizes)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            // Load Data
            //
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            this.drStockCards = drStockCards;
            this.dtColors = dtColors;
            this.dtSizes = dtSizes;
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

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.lblStockName = new System.Windows.Forms.Label();
            this.cmbColorNo = new System.Windows.Forms.ComboBox();
            this.lblColorNo = new System.Windows.Forms.Label();
            this.txtSpecialCode = new System.Windows.Forms.TextBox();
            this.lblSpecialCode = new System.Windows.Forms.Label();
            this.cmbSizeNo = new System.Windows.Forms.ComboBox();
            this.lblSizeNo = new System.Windows.Forms.Label();
            this.txtStockName2 = new System.Windows.Forms.TextBox();
            this.lblStockName2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(136, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(200, 20);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.Text = "";
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(8, 200);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 24);
            this.btnNew.TabIndex = 7;
            this.btnNew.Text = "&Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(8, 8);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(120, 16);
            this.lblBarcode.TabIndex = 71;
            this.lblBarcode.Text = "Barkodu / Kodu";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(184, 200);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point(136, 40);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.Size = new System.Drawing.Size(200, 20);
            this.txtStockName.TabIndex = 1;
            this.txtStockName.Text = "";
            this.txtStockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockName_KeyPress);
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(8, 40);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(119, 16);
            this.lblStockName.TabIndex = 73;
            this.lblStockName.Text = "Ürün Adı";
            // 
            // cmbColorNo
            // 
            this.cmbColorNo.BackColor = System.Drawing.SystemColors.Window;
            this.cmbColorNo.Location = new System.Drawing.Point(136, 136);
            this.cmbColorNo.Name = "cmbColorNo";
            this.cmbColorNo.Size = new System.Drawing.Size(200, 21);
            this.cmbColorNo.TabIndex = 4;
            this.cmbColorNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbColorNo_KeyPress);
            // 
            // lblColorNo
            // 
            this.lblColorNo.Location = new System.Drawing.Point(8, 136);
            this.lblColorNo.Name = "lblColorNo";
            this.lblColorNo.Size = new System.Drawing.Size(120, 16);
            this.lblColorNo.TabIndex = 130;
            this.lblColorNo.Text = "Rengi";
            // 
            // txtSpecialCode
            // 
            this.txtSpecialCode.Location = new System.Drawing.Point(136, 104);
            this.txtSpecialCode.Name = "txtSpecialCode";
            this.txtSpecialCode.Size = new System.Drawing.Size(200, 20);
            this.txtSpecialCode.TabIndex = 3;
            this.txtSpecialCode.Text = "";
            this.txtSpecialCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecialCode_KeyPress);
            // 
            // lblSpecialCode
            // 
            this.lblSpecialCode.Location = new System.Drawing.Point(8, 104);
            this.lblSpecialCode.Name = "lblSpecialCode";
            this.lblSpecialCode.Size = new System.Drawing.Size(120, 16);
            this.lblSpecialCode.TabIndex = 133;
            this.lblSpecialCode.Text = "Özel Kodu";
            // 
            // cmbSizeNo
            // 
            this.cmbSizeNo.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSizeNo.Location = new System.Drawing.Point(136, 168);
            this.cmbSizeNo.Name = "cmbSizeNo";
            this.cmbSizeNo.Size = new System.Drawing.Size(200, 21);
            this.cmbSizeNo.TabIndex = 5;
            this.cmbSizeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSizeNo_KeyPress);
            // 
            // lblSizeNo
            // 
            this.lblSizeNo.Location = new System.Drawing.Point(8, 168);
            this.lblSizeNo.Name = "lblSizeNo";
            this.lblSizeNo.Size = new System.Drawing.Size(120, 16);
            this.lblSizeNo.TabIndex = 135;
            this.lblSizeNo.Text = "Boyutu";
            // 
            // txtStockName2
            // 
            this.txtStockName2.Location = new System.Drawing.Point(136, 72);
            this.txtStockName2.Name = "txtStockName2";
            this.txtStockName2.Size = new System.Drawing.Size(200, 20);
            this.txtStockName2.TabIndex = 2;
            this.txtStockName2.Text = "";
            this.txtStockName2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockName2_KeyPress);
            // 
            // lblStockName2
            // 
            this.lblStockName2.Location = new System.Drawing.Point(8, 72);
            this.lblStockName2.Name = "lblStockName2";
            this.lblStockName2.Size = new System.Drawing.Size(119, 16);
            this.lblStockName2.TabIndex = 137;
            this.lblStockName2.Text = "Ürün Adı 2";
            // 
            // CfrmQuickStockCardCreateInfo
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(346, 231);
            this.Controls.Add(this.txtStockName2);
            this.Controls.Add(this.lblStockName2);
            this.Controls.Add(this.cmbSizeNo);
            this.Controls.Add(this.lblSizeNo);
            this.Controls.Add(this.txtSpecialCode);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblSpecialCode);
            this.Controls.Add(this.cmbColorNo);
            this.Controls.Add(this.lblColorNo);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmQuickStockCardCreateInfo";
            this.Text = "Ürün Barkod / Kod Bilgisi";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Texts are taken by fixed position. QuickStockCardCreateInfo entries 0 to 6 go to the
        /// caption and the six labels in call order, and CommonButtons 0, 1 and 4 go to OK, Cancel
        /// and New, so reordering these calls shifts every text.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            int StartIndex = 0;

            CCommon.SetObjectText(this, CRegional.QuickStockCardCreateInfo[StartIndex++]);
            CCommon.SetObjectText(lblBarcode, CRegional.QuickStockCardCreateInfo[StartIndex++]);
            CCommon.SetObjectText(lblStockName, CRegional.QuickStockCardCreateInfo[StartIndex++]);
            CCommon.SetObjectText(lblStockName2, CRegional.QuickStockCardCreateInfo[StartIndex++]);
            CCommon.SetObjectText(lblSpecialCode, CRegional.QuickStockCardCreateInfo[StartIndex++]);
            CCommon.SetObjectText(lblColorNo, CRegional.QuickStockCardCreateInfo[StartIndex++]);
            CCommon.SetObjectText(lblSizeNo, CRegional.QuickStockCardCreateInfo[StartIndex++]);

            StartIndex = 0;

            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[StartIndex++]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[StartIndex++]);
            StartIndex = 4;
            CCommon.SetObjectText(btnNew, CRegional.CommonButtons[StartIndex++]);
        }
        /// <summary>
        /// OnCreateForm
        /// </summary>
        private void OnCreateForm()
        {
            SetLanguage();

            // DataSource is set before ValueMember and DisplayMember so the column names resolve
            // against the lookup table.
            cmbColorNo.DataSource = dtColors;
            cmbColorNo.ValueMember = "ColorNo";
            cmbColorNo.DisplayMember = "ColorName";

            cmbSizeNo.DataSource = dtSizes;
            cmbSizeNo.ValueMember = "SizeNo";
            cmbSizeNo.DisplayMember = "SizeName";

            CBinding.SetDataBinding(txtBarcode, "Text", Table, "Barcode");
            CBinding.SetDataBinding(txtStockName, "Text", Table, "StockName");
            CBinding.SetDataBinding(txtStockName2, "Text", Table, "StockName2");
            CBinding.SetDataBinding(txtSpecialCode, "Text", Table, "SpecialCode");
            // The combos bind SelectedValue, so the row stores the number while the combo shows
            // the name.
            CBinding.SetDataBinding(cmbColorNo, "SelectedValue", Table, "ColorNo");
            CBinding.SetDataBinding(cmbSizeNo, "SelectedValue", Table, "SizeNo");
            // Must run after the bindings above, so that Current refers to the row the controls
            // are bound to.
            Row = ((DataRowView)(BindingContext[Table].Current)).Row;
        }
        /// <summary>
        /// OnClosed
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Pressing Escape, the Cancel button or closing the window without OK all reach the
            // cancel branch and discard the pending edit.
            if (DialogResult == DialogResult.OK)
            {
                BindingContext[Table].EndCurrentEdit();
            }
            else
            {
                BindingContext[Table].CancelCurrentEdit();
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order. Each failure shows the message at that index for the
        /// current language and returns false, and most failures also put focus back on the barcode
        /// box. The checks read the bound row, not the text box.
        /// </summary>
        private bool ControlBarcode()
        {
            if (string.IsNullOrEmpty((string)Row["Barcode"]))
            {
                System.Windows.Forms.MessageBox.Show(this, CRegional.QuickStockCardCreateInfo_Messages[0][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return false;
            }
            // Applies only when the system setting is on: a barcode containing any character other
            // than 0 to 9 is rejected.
            if (CCommon.SystemSettings.BarcodeMustBeNumeric == true && CCommon.HasDifferentChars((string)Row["Barcode"], new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }))
            {
                System.Windows.Forms.MessageBox.Show(this, CRegional.QuickStockCardCreateInfo_Messages[1][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return false;
            }
            // For a scale card the barcode must be exactly 7 characters long. The message is built
            // as text 2, then "7", then text 3.
            if ((bool)drStockCards["Scale"] == true && ((string)Row["Barcode"]).Length != 7)
            {
                System.Windows.Forms.MessageBox.Show(this, CRegional.QuickStockCardCreateInfo_Messages[2][CCommon.LanguageIndex] + (byte)7 + CRegional.QuickStockCardCreateInfo_Messages[3][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return false;
            }
            bool ControlCheckSum = false;
            // The stored BarcodeType byte is one lower than the enum value, so a stored 0 maps to
            // BarcodeType value 1. The corrected barcode is written back to the row and the box
            // even when the checksum check then fails, so the user sees the rewritten value.
            Row["Barcode"] = CBarcodeProcesses.GetCorrectedBarcodeData((string)Row["Barcode"], (BarcodeType)((byte)drStockCards["BarcodeType"] + 1), ref ControlCheckSum);
            txtBarcode.Text = (string)Row["Barcode"];
            if (ControlCheckSum == false)
            {
                System.Windows.Forms.MessageBox.Show(this, CRegional.QuickStockCardCreateInfo_Messages[4][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            // A match at the current position is the row itself, and -1 means no match, so only a
            // different row with the same barcode counts as a duplicate.
            int BarcodeIndex = CDataSearch.Search(Table, "Barcode", txtBarcode.Text.Trim());
            if (BarcodeIndex != -1 && BarcodeIndex != BindingContext[Table].Position)
            {
                System.Windows.Forms.MessageBox.Show(this, CRegional.QuickStockCardCreateInfo_Messages[5][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return false;
            }
            // Also rejects the barcode when the search of the stock cards table reports a match.
            if (CDataSearch.Search(CTableInfos.StockCards, "Barcode", (string)Row["Barcode"], -1) == true)
            {
                System.Windows.Forms.MessageBox.Show(this, CRegional.QuickStockCardCreateInfo_Messages[6][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies the shown color and size names into the row, so the caller can display them
        /// without looking up the numbers.
        /// </summary>
        public void SetDisplayFieldValues()
        {
            CBinding.RemoveDateTimeControlDataBindings(this);
            Row["ColorName"] = cmbColorNo.Text;
            Row["SizeName"] = cmbSizeNo.Text;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ControlBarcode() == true)
            {
                SetDisplayFieldValues();
                // DialogResult is set before Close, so OnClosed sees OK and commits the edit.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// After validation the row is committed and the next row is prepared. For example, if
        /// GetBarcodeData returns "1234567", the candidate becomes "1234568" and is then corrected
        /// for the barcode type. Converting through decimal keeps long numeric barcodes from
        /// overflowing.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ControlBarcode() == true)
            {
                SetDisplayFieldValues();
                BindingContext[Table].EndCurrentEdit();
                bool ControlCheckSum = false;
                string Barcode = CBarcodeProcesses.GetBarcodeData((string)Row["Barcode"], (BarcodeType)((byte)drStockCards["BarcodeType"] + 1));
                Table.Columns["Barcode"].DefaultValue = CBarcodeProcesses.GetCorrectedBarcodeData((CConverter.ToDecimal(Barcode) + 1).ToString(), (BarcodeType)((byte)drStockCards["BarcodeType"] + 1), ref ControlCheckSum);
                // Column defaults carry the current names, special code, color and size into the
                // row that AddNew creates.
                Table.Columns["StockName"].DefaultValue = Row["StockName"];
                Table.Columns["StockName2"].DefaultValue = Row["StockName2"];
                Table.Columns["SpecialCode"].DefaultValue = Row["SpecialCode"];
                Table.Columns["ColorNo"].DefaultValue = Row["ColorNo"];
                Table.Columns["SizeNo"].DefaultValue = Row["SizeNo"];
                BindingContext[Table].AddNew();
                // Row now points at the new row, so the next validation and the next New read it.
                Row = ((DataRowView)(BindingContext[Table].Current)).Row;
                // Resetting the defaults makes rows added later by other code start blank instead
                // of with these values.
                Table.Columns["Barcode"].DefaultValue = "";
                Table.Columns["StockName"].DefaultValue = "";
                Table.Columns["StockName2"].DefaultValue = "";
                Table.Columns["SpecialCode"].DefaultValue = "";
                Table.Columns["ColorNo"].DefaultValue = 0;
                Table.Columns["SizeNo"].DefaultValue = 0;
            }
            // Focus returns to the barcode box whether or not validation passed.
            txtBarcode.Focus();
        }

        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the next field only once the barcode box holds text. Every handler
            // below tests the barcode box rather than its own field, and setting Handled
            // suppresses the default Enter handling.
            if (e.KeyChar == (char)13)
            {
                if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    e.Handled = true;
                    txtStockName.Focus();
                }
            }
        }
        private void txtStockName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    e.Handled = true;
                    txtStockName2.Focus();
                }
            }
        }

        private void txtStockName2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    e.Handled = true;
                    txtSpecialCode.Focus();
                }
            }
        }

        private void txtSpecialCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    e.Handled = true;
                    cmbColorNo.Focus();
                }
            }
        }

        private void cmbColorNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                {
                    e.Handled = true;
                    cmbSizeNo.Focus();
                }
            }
        }

        private void cmbSizeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The last field has no barcode condition: Enter always moves focus to New.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btnNew.Focus();
            }
        }
    }
}
