/*
 * A modal dialog for editing one detail row of a count receipt. The row is held in a caller's
 * DataTable and bound through the caller's BindingContext. The static Show builds the form, can
 * add a new row first, and returns true only when the dialog closes with OK. A typed or chosen
 * barcode is looked up in StockCards over the shared OleDb connection, which fills in the stock
 * name and card type and rejects cards that don't fit the receipt type. Closing with OK commits
 * the current edit and runs the totals callback, while any other close cancels the current edit.
 */
using System;
using Framework;
using Framework.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;

using Framework.Exception;
using Framework.Exception.Windows;
using System.Data;

namespace QuickShop
{
    public class CfrmCountReceiptDetailInfo : CfrmBaseForm
    {
        private Button btnCancel;
        private Button btnOk;
        public TextBox txtBarcode;
        private Label lblBarcode;
        private Label lblStockName;
        public TextBox txtStockName;
        private Button btnNew;
        public TextBox txtAmount;
        private Label lbAmount;
        private Button btnChooseStockCard;
        public TextBox txtSerialNo;
        private Label lblSerialNo;
        private ToolTip ttToolTip;
        public TextBox txtExtraInfo;
        private Label lblExtraInfo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Run after every commit so the caller can recompute receipt totals; it may be null, which
        /// AcceptEdit allows for.
        /// </summary>
        EventHandlerWithoutParam OnCalculateTotals;
        CCountReceiptType ReceiptType;
        DataTable Table;
        /// <summary>
        /// The row being edited, which the validation and lookup methods read and write directly.
        /// It is set in OnCreateForm when the view has rows and again in NewRecord, and stays null
        /// when the view is empty and no new record was asked for.
        /// </summary>
        DataRow Row;

        public CfrmCountReceiptDetailInfo(BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, CCountReceiptType ReceiptType, DataTable Table, bool NewRecord)
        {
            this.InitializeComponent();
            // Assigned before NewRecord and OnCreateForm because both look up Table's currency
            // manager through it, so the dialog works on the caller's current position.
            this.BindingContext = BindingContext;
            
            this.OnCalculateTotals = OnCalculateTotals;
            this.ReceiptType = ReceiptType;
            this.Table = Table;

            // NewRecord runs before OnCreateForm so that the Row lookup there sees the freshly
            // added row as current.
            if (NewRecord)
                this.NewRecord();

            this.OnCreateForm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lbAmount = new System.Windows.Forms.Label();
            this.btnChooseStockCard = new System.Windows.Forms.Button();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtExtraInfo = new System.Windows.Forms.TextBox();
            this.lblExtraInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point(136, 72);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.ReadOnly = true;
            this.txtStockName.Size = new System.Drawing.Size(200, 20);
            this.txtStockName.TabIndex = 3;
            this.txtStockName.TabStop = false;
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(8, 72);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(120, 16);
            this.lblStockName.TabIndex = 51;
            this.lblStockName.Text = "Ürün Adı";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(136, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(168, 20);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(8, 8);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(120, 16);
            this.lblBarcode.TabIndex = 50;
            this.lblBarcode.Text = "Barkodu / Kodu";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 168);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(184, 168);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(8, 168);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 24);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "&Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(136, 136);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(200, 20);
            this.txtAmount.TabIndex = 5;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // lbAmount
            // 
            this.lbAmount.Location = new System.Drawing.Point(8, 136);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(120, 16);
            this.lbAmount.TabIndex = 58;
            this.lbAmount.Text = "Miktarı";
            // 
            // btnChooseStockCard
            // 
            this.btnChooseStockCard.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnChooseStockCard.Location = new System.Drawing.Point(312, 8);
            this.btnChooseStockCard.Name = "btnChooseStockCard";
            this.btnChooseStockCard.Size = new System.Drawing.Size(24, 24);
            this.btnChooseStockCard.TabIndex = 1;
            this.btnChooseStockCard.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseStockCard, "Ürün Seç (Ctrl + U)");
            this.btnChooseStockCard.Click += new System.EventHandler(this.btnChooseStockCard_Click);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new System.Drawing.Point(136, 40);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(200, 20);
            this.txtSerialNo.TabIndex = 2;
            this.txtSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialNo_KeyPress);
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.Location = new System.Drawing.Point(8, 40);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(120, 16);
            this.lblSerialNo.TabIndex = 79;
            this.lblSerialNo.Text = "Seri No";
            // 
            // txtExtraInfo
            // 
            this.txtExtraInfo.Location = new System.Drawing.Point(136, 104);
            this.txtExtraInfo.Name = "txtExtraInfo";
            this.txtExtraInfo.Size = new System.Drawing.Size(200, 20);
            this.txtExtraInfo.TabIndex = 4;
            this.txtExtraInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExtraInfo_KeyPress);
            // 
            // lblExtraInfo
            // 
            this.lblExtraInfo.Location = new System.Drawing.Point(8, 104);
            this.lblExtraInfo.Name = "lblExtraInfo";
            this.lblExtraInfo.Size = new System.Drawing.Size(120, 16);
            this.lblExtraInfo.TabIndex = 86;
            this.lblExtraInfo.Text = "Ek Bilgi";
            // 
            // CfrmCountReceiptDetailInfo
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(346, 199);
            this.Controls.Add(this.txtExtraInfo);
            this.Controls.Add(this.lblExtraInfo);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblSerialNo);
            this.Controls.Add(this.btnChooseStockCard);
            this.Controls.Add(this.lbAmount);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmCountReceiptDetailInfo";
            this.Text = "{0} Fişi Detay Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Değişkenler ve Methodlar
        public override void SetLanguage()
        {
            base.SetLanguage();
            int id = 0;
            // Texts come from CRegional.CountReceiptDetailInfo in a fixed order: index 0 is the
            // form caption and 1 to 5 are the labels, so this call order must match that array.
            CCommon.SetObjectText(this, CRegional.CountReceiptDetailInfo[id++]);
            CCommon.SetObjectText(lblBarcode, CRegional.CountReceiptDetailInfo[id++]);
            CCommon.SetObjectText(lblSerialNo, CRegional.CountReceiptDetailInfo[id++]);
            CCommon.SetObjectText(lblStockName, CRegional.CountReceiptDetailInfo[id++]);
            CCommon.SetObjectText(lblExtraInfo, CRegional.CountReceiptDetailInfo[id++]);
            CCommon.SetObjectText(lbAmount, CRegional.CountReceiptDetailInfo[id++]);

            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[(int)CCommonButtons.Ok]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[(int)CCommonButtons.Cancel]);
            CCommon.SetObjectText(btnNew, CRegional.CommonButtons[(int)CCommonButtons.New]);
        }
        public static bool Show(BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, CCountReceiptType ReceiptType, DataTable Table, bool NewRecord, bool ShowNewRecordButton)
        {
            // The using disposes the form once ShowDialog returns; OnClosed has already committed
            // or cancelled the edit by then.
            using (CfrmCountReceiptDetailInfo fmrx = new CfrmCountReceiptDetailInfo(BindingContext, 
                OnCalculateTotals, ReceiptType, Table, NewRecord))
			{
                fmrx.btnNew.Visible = ShowNewRecordButton;
                return (fmrx.ShowDialog(Framework.Windows.CWindowsHelper.MainForm) == DialogResult.OK);
			}
        }
        public static bool Show(BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, CCountReceiptType ReceiptType, DataTable Table, bool NewRecord)
        {
            // Shows the New button by default.
            return Show(BindingContext, OnCalculateTotals, ReceiptType, Table, NewRecord, true);
        }
        public void SetOrderNo()
        {
            // Sets the column default to the current maximum plus one, so the row created by the
            // next AddNew gets the next number; for example, a maximum of 4 gives the new row 5.
            Table.Columns["OrderNo"].DefaultValue = CDataSearch.GetMaxValue(Table, "OrderNo") + 1;
        }
        void OnCreateForm()
        {
            this.SetLanguage();
            // Fills the {0} in the caption with the name of this receipt type, indexed by the enum
            // value.
            this.Text = String.Format(this.Text, CDefinitions.CountReceiptTypes[(int)ReceiptType]);

            // Runs after SetLanguage, so the system setting overrides the localized label text.
            this.lblExtraInfo.Text = CCommon.SystemSettings.ExtraInfoCaption;

            CBinding.SetDataBinding(this.txtBarcode, "Text", Table, "Barcode");
            CBinding.SetDataBinding(this.txtSerialNo, "Text", Table, "SerialNo");
            CBinding.SetDataBinding(this.txtStockName, "Text", Table, "StockName");
            CBinding.SetDataBinding(this.txtExtraInfo, "Text", Table, "ExtraInfo");
            CBinding.SetDataBinding(this.txtAmount, "Text", Table, "Amount");

            // Row is taken from the shared currency manager's current item only when the view has
            // rows.
            if (Table.DefaultView.Count > 0)
                Row = ((DataRowView)this.BindingContext[Table].Current).Row;
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Runs on every close path, including the Esc key through CancelButton and the
            // window's close box. Only an OK result commits; every other result discards the
            // uncommitted changes to the current row.
            if (this.DialogResult == DialogResult.OK)
				AcceptEdit();
			else
                this.BindingContext[Table].CancelCurrentEdit();
        }
		protected override void OnKeyDown(KeyEventArgs e)
		{
            base.OnKeyDown(e);
            // The Ctrl+U shortcut clicks the chooser only while its button is enabled.
            if (e.Control && e.KeyCode == Keys.U && btnChooseStockCard.Enabled)
                btnChooseStockCard.PerformClick();
        }
		bool ControlValues()
        {
            // Amount is unboxed as double, so the column must hold doubles. A zero amount shows
            // message 0 and puts focus back on the amount box.
            if ((double)Row["Amount"] == 0)
            {
                MessageBox.Show(this, CRegional.CountReceiptDetailInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAmount.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true only when the trimmed barcode exists in StockCards and its card type fits
        /// the receipt type. SetStockName copies the found name into the box and the row, and
        /// SetOtherInfos refreshes the amount box from the row. An empty barcode shows message 3
        /// and returns false.
        /// </summary>
        bool ControlBarcode(bool SetStockName, bool SetOtherInfos)
		{
            bool BO_BarcodeFound = false;
            if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
            {
                {
                    // OleDb binds parameters by position, so the "?" is filled by the single
                    // parameter added next and its name is not used for matching.
                    var withBlock= new OleDbCommand("SELECT StockName, StockCardType FROM StockCards WHERE Barcode = ?", CCommon.Connection);
                    withBlock.Parameters.AddWithValue("@Barcode", txtBarcode.Text.Trim());
                    OleDbDataReader readerStockCards = withBlock.ExecuteReader();
                    if (readerStockCards.Read())
                    {
                        BO_BarcodeFound = true;
                        try
                        {
                            // StockCardType is read as a byte and then cast to the enum, so the
                            // column must come back as a byte.
                            CStockCardType stockCardType = (CStockCardType)(byte)readerStockCards["StockCardType"];
                            // A deposit count accepts only deposit cards and a rent count only
                            // rental cards; other receipt types accept any card type.
                            if (stockCardType != CStockCardType.Deposit && ReceiptType == CCountReceiptType.DepositCount)
                            {
                                // Closes the reader before the modal message box and the early
                                // return.
                                readerStockCards.Close();
                                MessageBox.Show(this, CRegional.CountReceiptDetailInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                            else if (stockCardType != CStockCardType.Rental && ReceiptType == CCountReceiptType.RentCount)
                            {
                                readerStockCards.Close();
                                MessageBox.Show(this, CRegional.CountReceiptDetailInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                            else
                            {
                                if (SetStockName)
                                {
                                    txtStockName.Text = (string)readerStockCards["StockName"];
                                    Row["StockName"] = txtStockName.Text;
                                }
                                if (SetOtherInfos)
                                    this.txtAmount.Text = Row["Amount"].ToString();
                                // The card type is stored in the row on every successful lookup,
                                // even when both flags are false.
                                Row["StockCardType"] = (byte)stockCardType;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Any failure while reading or writing the row counts as not found, so
                            // callers don't proceed.
                            BO_BarcodeFound = false;
                            CExceptionWindowsHelper.Show(ex);
                        }
                    }
                    else
                    {
                        readerStockCards.Close();
                        // For an unknown barcode, the new-stock-card prompt is offered and then
                        // the barcode and name are cleared in both the boxes and the row, so the
                        // row keeps no unknown code.
                        CfrmStockCards.ShowNotFoundNewStockCard(txtBarcode.Text.Trim());
                        txtBarcode.Text = "";
                        txtStockName.Text = "";
                        Row["Barcode"] = "";
                        Row["StockName"] = "";
                    }
                    if (!readerStockCards.IsClosed) readerStockCards.Close();
                    withBlock.Dispose();
                }
            }
            else
            {
                MessageBox.Show(this, CRegional.CountReceiptDetailInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
            }
            return BO_BarcodeFound;
        }
        #endregion

        #region Events
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The && short-circuits, so the amount is checked only after the barcode passes. Both
            // flags are false so that OK only validates and doesn't overwrite the entered values.
            if (ControlBarcode(false, false) && ControlValues())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter on a non-empty barcode runs a full lookup and moves focus to the amount only
			// when it succeeds; Enter on an empty barcode falls through unhandled.
			if (e.KeyChar == '\r' && !string.IsNullOrEmpty(txtBarcode.Text.Trim()))
			{
				e.Handled = true;
				if (ControlBarcode(true, true))
				{
					txtAmount.Focus();
				}
			}
		}
        private void txtSerialNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                txtAmount.Focus();
            }
        }
        private void txtExtraInfo_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				txtAmount.Focus();
			}
		}
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Enter in the amount box moves to New when it is shown, otherwise to OK.
                if (btnNew.Visible)
                    btnNew.Focus();
                else
                    btnOk.Focus();
            }
        }
        public void AcceptEdit()
        {
            // Pushes the bound control values into the row before the callback recomputes totals
            // from the table.
            this.BindingContext[Table].EndCurrentEdit();
            OnCalculateTotals?.Invoke();
        }
        private void NewRecord()
        {
            // The current row is committed first, then the OrderNo default is set so that AddNew
            // picks it up, then Row is fetched again for the new current item.
            AcceptEdit();
            SetOrderNo();
            this.BindingContext[Table].AddNew();
            Row = ((DataRowView)this.BindingContext[Table].Current).Row;
            txtBarcode.Focus();
            // The stock name box is cleared explicitly when a new row is started.
            this.txtStockName.Text = "";
        }
        private void btnNew_Click(object sender, System.EventArgs e)
		{
            // Uses the same checks as OK, so the current row must be valid before another one is
            // started.
            if (ControlBarcode(false, false) && ControlValues())
			{
				NewRecord();
			}
		}
        private void txtBarcode_Leave(object sender, System.EventArgs e)
        {
            // Leaving with text runs a full lookup; leaving it empty clears the stock name in both
            // the box and the row.
            if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                ControlBarcode(true, true);
            else
            {
                txtStockName.Text = "";
                Row["StockName"] = "";
            }
        }
        private void btnChooseStockCard_Click(object sender, System.EventArgs e)
		{
            // Returns null when nothing is chosen, and then the row is left untouched.
            DataRow rowx = CfrmChooseStockCard.Show();
			if (rowx != null)
			{
                txtBarcode.Focus();
				// The barcode is written to the row and the box before the lookup, so
				// ControlBarcode reads the chosen code.
				Row["Barcode"] = rowx["Barcode"];
				txtBarcode.Text = rowx["Barcode"].ToString();
				ControlBarcode(true, true);
			}
		}
        #endregion
    }
}
