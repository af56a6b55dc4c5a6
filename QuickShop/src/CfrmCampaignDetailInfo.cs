/*
 * Modal dialog for editing one campaign detail row (a stock barcode with its product name and
 * special code) in a DataTable the caller shares through a BindingContext. The text boxes are
 * bound to the table's columns, and the binding's current row is kept in Row. A typed or chosen
 * barcode is looked up in StockCards over the shared OleDb connection and transaction, and the
 * name and code found are copied into Row. OK and New first reject a barcode already used by
 * another row, then require it to exist; New commits the row and adds another. Closing with OK
 * commits the current edit, and any other close cancels it.
 */
namespace QuickShop
{
    #region Using Directives

    using Framework.Data;
    using Framework.Data.Sql;
    using Framework.Exception.Windows;
    using Framework.Globalization;
    using Framework.Windows;

    using System;
    using System.Windows.Forms;

    #endregion

    public class CfrmCampaignDetailInfo : CfrmBaseForm
    {
        #region CfrmCampaignDetailInfo()

        /// <summary>
        /// The assignments must come before NewRecord, because NewRecord reads
        /// this.BindingContext[Table] to end the pending edit and add a row.
        /// </summary>
        public CfrmCampaignDetailInfo(BindingContext BindingContext, System.Data.DataTable Table, CCampaignType CampaignType, bool NewRecord)
        {
            InitializeComponent();

            this.Name = "Cfrm" + CampaignType.ToString() + "CampaignDetailInfo";
            this.BindingContext = BindingContext;
            this.Table = Table;
            this.CampaignType = CampaignType;

            if (NewRecord)
            {
                this.NewRecord();
            }

            OnCreateForm();
        }

        #endregion

        #region Variables

        private Button btnCancel;
        private Button btnOk;
        private Label lblBarcode;
        private Label lblStockName;
        public TextBox txtStockName;
        public TextBox txtBarcode;
        private Button btnNew;
        private Button btnChooseStockCard;
        public TextBox txtSpecialCode;
        private Label lblSpecialCode;
        private ToolTip ttToolTip;
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataTable Table;
        private CCampaignType CampaignType;
        /// <summary>
        /// Row is the row being edited: the binding's current row. NewRecord and OnCreateForm set
        /// it, and the stock lookup writes product values into it.
        /// </summary>
        private System.Data.DataRow Row;

        #endregion

        #region Overrided Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnChooseStockCard = new System.Windows.Forms.Button();
            this.txtSpecialCode = new System.Windows.Forms.TextBox();
            this.lblSpecialCode = new System.Windows.Forms.Label();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(248, 104);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 27;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(8, 8);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(152, 16);
            this.lblBarcode.TabIndex = 33;
            this.lblBarcode.Text = "Barkodu / Kodu";
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(8, 40);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(152, 16);
            this.lblStockName.TabIndex = 56;
            this.lblStockName.Text = "Ürün Adı";
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point(168, 40);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.ReadOnly = true;
            this.txtStockName.Size = new System.Drawing.Size(232, 20);
            this.txtStockName.TabIndex = 3;
            this.txtStockName.TabStop = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(168, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(200, 20);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(8, 104);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 24);
            this.btnNew.TabIndex = 26;
            this.btnNew.Text = "&Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnChooseStockCard
            // 
            this.btnChooseStockCard.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnChooseStockCard.Location = new System.Drawing.Point(376, 8);
            this.btnChooseStockCard.Name = "btnChooseStockCard";
            this.btnChooseStockCard.Size = new System.Drawing.Size(24, 24);
            this.btnChooseStockCard.TabIndex = 2;
            this.btnChooseStockCard.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseStockCard, "Ürün Seç (Ctrl + U)");
            this.btnChooseStockCard.Click += new System.EventHandler(this.btnChooseStockCard_Click);
            // 
            // txtSpecialCode
            // 
            this.txtSpecialCode.Location = new System.Drawing.Point(168, 72);
            this.txtSpecialCode.Name = "txtSpecialCode";
            this.txtSpecialCode.ReadOnly = true;
            this.txtSpecialCode.Size = new System.Drawing.Size(232, 20);
            this.txtSpecialCode.TabIndex = 4;
            this.txtSpecialCode.TabStop = false;
            // 
            // lblSpecialCode
            // 
            this.lblSpecialCode.Location = new System.Drawing.Point(8, 72);
            this.lblSpecialCode.Name = "lblSpecialCode";
            this.lblSpecialCode.Size = new System.Drawing.Size(152, 16);
            this.lblSpecialCode.TabIndex = 58;
            this.lblSpecialCode.Text = "Özel Kodu";
            // 
            // CfrmCampaignDetailInfo
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(410, 135);
            this.Controls.Add(this.txtSpecialCode);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblSpecialCode);
            this.Controls.Add(this.btnChooseStockCard);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblBarcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmCampaignDetailInfo";
            this.Text = "{0} Kampanyası Detay Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region SetLanguage

        public override void SetLanguage()
        {
            base.SetLanguage();

            int _Language = 0;

            // The counter walks CampaignDetailInfo in a fixed order: entries 0 to 4 go to the
            // title, the three labels and the New button. Reordering these calls shifts every
            // text. OK and Cancel use the shared CommonButtons entries 0 and 1.
            CCommon.SetObjectText(this, CRegional.CampaignDetailInfo[_Language++]);
            CCommon.SetObjectText(lblBarcode, CRegional.CampaignDetailInfo[_Language++]);
            CCommon.SetObjectText(lblStockName, CRegional.CampaignDetailInfo[_Language++]);
            CCommon.SetObjectText(lblSpecialCode, CRegional.CampaignDetailInfo[_Language++]);
            CCommon.SetObjectText(btnNew, CRegional.CampaignDetailInfo[_Language++]);
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }

        #endregion

        #region Show

        /// <summary>
        /// Opens the dialog modally, owned by the main form, and disposes it afterwards. It returns
        /// true only when the dialog closed with OK.
        /// </summary>
        public static bool Show(BindingContext BindingContext, System.Data.DataTable Table, CCampaignType CampaignType, bool NewRecord)
        {
            using (CfrmCampaignDetailInfo frmCampaignDetailInfo = new CfrmCampaignDetailInfo(BindingContext, Table, CampaignType, NewRecord))
            {
                return frmCampaignDetailInfo.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
            }
        }

        #endregion

        private void OnCreateForm()
        {
            SetLanguage();

            // The title, from the designer or SetLanguage, is used as a format string. Its {0}
            // receives the campaign type name, indexed by the enum's integer value.
            this.Text = string.Format(this.Text, CDefinitions.CampaignTypes[(int)CampaignType]);

            CBinding.SetDataBinding(txtBarcode, "Text", Table, "Barcode");
            CBinding.SetDataBinding(txtStockName, "Text", Table, "StockName");
            CBinding.SetDataBinding(txtSpecialCode, "Text", Table, "SpecialCode");
            // This runs after any NewRecord call, so it picks up the added row when one was
            // created, and otherwise the row the caller positioned on.
            Row = (this.BindingContext[Table].Current as System.Data.DataRowView).Row;
        }

        #region Overrided Methods

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if (this.DialogResult == DialogResult.OK)
            {
                AcceptEdit();
            }
            else
            {
                // Discards only the pending edit on the current row. Rows already committed by
                // AcceptEdit before a New click stay in the table.
                this.BindingContext[Table].CancelCurrentEdit();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Ctrl+U does the same as clicking the chooser button, but only while that button is
            // enabled.
            if (e.Control && e.KeyCode == Keys.U)
            {
                if (btnChooseStockCard.Enabled)
                {
                    btnChooseStockCard.PerformClick();
                }
            }
        }
        #endregion

        #region ControlValues

        private bool ControlValues()
        {
            // Search returns -1 when no row has this barcode. A match at the current position is
            // the edited row itself. Example: editing position 2 with the barcode also found at
            // position 0 counts as a duplicate, so the check fails.
            int position = CDataSearch.Search(Table, CTableInfos.CampaignsDetail["Barcode"], txtBarcode.Text);

            if (position != this.BindingContext[Table].Position && position != -1)
            {
                MessageBox.Show(this, CRegional.CampaignDetailInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        #region ControlBarcode

        private System.Data.OleDb.OleDbDataReader GetDataReader(string Barcode)
        {
            return null;
        }

        /// <summary>
        /// Returns true only when the trimmed barcode exists in StockCards. An empty barcode shows
        /// a warning and refocuses the box. An unknown barcode clears the stock values in Row,
        /// refreshes the boxes and warns. Any exception while reading is shown and returns false.
        /// </summary>
        private bool ControlBarcode(bool SetValues)
        {
            bool ok = false;
            if (txtBarcode.Text.Trim() != "")
            {
                using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("SELECT Barcode, " +
                                                                    "StockName, " +
                                                                    "SpecialCode " +
                                                                    "FROM StockCards WHERE Barcode = ?", CCommon.Connection, CCommon.Transaction))
                {
                    // OleDb binds parameters by position to the ? placeholder, so the name given
                    // here does not select it.
                    cmd.Parameters.AddWithValue("@Barcode", txtBarcode.Text.Trim());

                    using (System.Data.OleDb.OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        try
                        {
                            if (rdr.Read())
                            {
                                ok = true;

                                // When SetValues is true, the found values go into Row and are
                                // then pushed to the text boxes.
                                if (SetValues)
                                {
                                    CfrmCampaignInfo.SetStockCardValues(rdr, Row);
                                    SetStockCardControlValues();
                                }
                            }
                            else
                            {
                                CfrmCampaignInfo.SetEmptyStockCardValues(Row);
                                SetStockCardControlValues();
                                MessageBox.Show(this, CRegional.CampaignDetailInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        catch (System.Exception exc)
                        {
                            ok = false;
                            CExceptionWindowsHelper.Show(exc);
                        }
                        finally
                        {
                            rdr.Close();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, CRegional.CampaignDetailInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
            }
            return ok;
        }

        private void SetStockCardControlValues()
        {
            // Copies Row into the boxes directly, because Row was changed outside the bindings.
            txtBarcode.Text = Row["Barcode"].ToString();
            txtStockName.Text = Row["StockName"].ToString();
            txtSpecialCode.Text = Row["SpecialCode"].ToString();
        }

        #endregion

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The && means the database lookup runs only after the duplicate check has passed.
            // Setting OK before Close makes OnClosed commit the edit.
            if (ControlValues() && ControlBarcode(true))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Together with CancelButton this makes Escape and the button behave the same.
            // OnClosed then cancels the pending edit.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return) && txtBarcode.Text.Trim() != "")
            {
                // Marking the key handled stops Enter from being processed further by the text box
                // or form.
                e.Handled = true;

                if (ControlBarcode(true))
                {
                    // Moving focus raises txtBarcode_Leave, which runs the lookup again.
                    btnNew.Focus();
                }
            }
        }

        private void txtBarcode_Leave(object sender, System.EventArgs e)
        {
            if (txtBarcode.Text.Trim() != "")
            {
                // The lookup's result is ignored here. Leaving with an unknown barcode still
                // clears the stock values in Row and warns.
                ControlBarcode(true);
            }
            else
            {
                // An emptied barcode clears the product name and special code so no stale values
                // remain on the row.
                CfrmCampaignInfo.SetEmptyStockCardValues(Row);
                SetStockCardControlValues();
            }
        }

        private void SetOrderNo()
        {
            // The default must be set before AddNew, which applies column defaults to the new row.
            // Example: if the highest OrderNo is 4, the next row gets 5.
            Table.Columns["OrderNo"].DefaultValue = CDataSearch.GetMaxValue(Table, "OrderNo") + 1;
        }

        public void AcceptEdit()
        {
            BindingContext[Table].EndCurrentEdit();
        }

        private void NewRecord()
        {
            // Commits the current row's edits first, so adding a row does not lose them.
            AcceptEdit();

            SetOrderNo();
            this.BindingContext[Table].AddNew();
            Row = (this.BindingContext[Table].Current as System.Data.DataRowView).Row;
            txtBarcode.Focus();
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // Validates the current row the same way as OK, then keeps the dialog open with a
            // fresh row for the next item.
            if (ControlValues() && ControlBarcode(true))
            {
                NewRecord();
            }
        }

        private void btnChooseStockCard_Click(object sender, System.EventArgs e)
        {
            // This local Row is the chooser's result, not the edited row. It is null when nothing
            // was chosen, and the lookup below writes into the field Row.
            System.Data.DataRow Row = CfrmChooseStockCard.Show();

            if (Row != null)
            {
                txtBarcode.Focus();
                txtBarcode.Text = Row["Barcode"].ToString();
                ControlBarcode(true);
            }
        }
    }
}
