/*
 * Edits one detail line of a stock receipt stored in a caller-supplied DataTable. Its text boxes
 * are bound through the caller's BindingContext, so edits go into that table's current row. The
 * constructor can append a new row, and OnCreateForm then binds the controls and captures that row
 * in Row. ControlBarcode looks the barcode up in StockCards, fills the stock name and card type,
 * and rejects cards that do not fit deposit or rent receipt types. On close, an OK result commits
 * the edit and runs the caller's totals callback; any other result cancels it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Framework;
using Framework.Data;
using Framework.Windows;
using Framework.Data.Sql;
using Framework.Misc.Calculator;
using Framework.Windows.DataGrid;
using Framework.Exception.Windows;

namespace QuickShop
{
	/// <summary>
	/// CfrmStockReceiptDetailInfo.
	/// </summary>
	public class CfrmStockReceiptDetailInfo : CfrmBaseForm
	{
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label lblStockName;
        public System.Windows.Forms.TextBox txtStockName;
        private System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lbAmount;
        private System.Windows.Forms.Button btnChooseStockCard;
        public System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.ToolTip ttToolTip;
        public System.Windows.Forms.TextBox txtExtraInfo;
        private System.Windows.Forms.Label lblExtraInfo;
        private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Called after each commit so the owner can recompute receipt totals; may be null, and
		/// AcceptEdit then skips it.
		/// </summary>
		private EventHandlerWithoutParam OnCalculateTotals;
		/// <summary>
		/// Chooses the value formatted into the title and decides which stock card types
		/// ControlBarcode accepts.
		/// </summary>
		private CStockReceiptType ReceiptType;
		private DataTable Table;
		/// <summary>
		/// The row being edited; set by OnCreateForm or NewRecord and written directly by
		/// ControlBarcode and the barcode handlers.
		/// </summary>
		private DataRow Row;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CfrmStockReceiptDetailInfo(System.Windows.Forms.BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, CStockReceiptType ReceiptType, DataTable Table, bool NewRecord)
		{
			InitializeComponent();
			
			// Using the caller's BindingContext yields the same CurrencyManager for Table, so
			// Current here is the row the caller has positioned on.
			this.BindingContext = BindingContext;
            this.OnCalculateTotals = OnCalculateTotals;
            this.ReceiptType = ReceiptType;
            this.Table = Table;
			
			// NewRecord runs before OnCreateForm binds the controls, so the added row is already
			// Current when the bindings are made.
			if(NewRecord) this.NewRecord();
			
			OnCreateForm();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
		#region Dizayn

        private void InitializeComponent()
        {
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
            this.lblSerialNo.TabIndex = 81;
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
            this.lblExtraInfo.TabIndex = 84;
            this.lblExtraInfo.Text = "Ek Bilgi";
            // 
            // CfrmStockReceiptDetailInfo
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
            this.Name = "CfrmStockReceiptDetailInfo";
            this.Text = "{0} Fişi Detay Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
		#region Language

        public override void SetLanguage()
		{
			base.SetLanguage();
			// The counter walks StockReceiptDetailInfo in a fixed order: title, barcode, serial
			// number, stock name, extra info, amount; reordering these calls shifts every caption.
			int i = 0;
			
			CCommon.SetObjectText(this, CRegional.StockReceiptDetailInfo[i++]);
			CCommon.SetObjectText(lblBarcode, CRegional.StockReceiptDetailInfo[i++]);
			CCommon.SetObjectText(lblSerialNo, CRegional.StockReceiptDetailInfo[i++]);
			CCommon.SetObjectText(lblStockName, CRegional.StockReceiptDetailInfo[i++]);
			CCommon.SetObjectText(lblExtraInfo, CRegional.StockReceiptDetailInfo[i++]);
			CCommon.SetObjectText(lbAmount, CRegional.StockReceiptDetailInfo[i++]);
			
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
			CCommon.SetObjectText(btnNew, CRegional.CommonButtons[4]);
		}
		#endregion
		#region Form Events
		
		/// <summary>
		/// Show.
		/// </summary>
        public static bool Show(System.Windows.Forms.BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, CStockReceiptType ReceiptType, DataTable Table, bool NewRecord, bool ShowNewRecordButton)
        {
            // The using block disposes the form after the modal loop returns, by which time
            // OnClosed has already committed or cancelled the edit.
            using(CfrmStockReceiptDetailInfo frmStockReceiptDetailInfo = new CfrmStockReceiptDetailInfo( BindingContext, OnCalculateTotals, ReceiptType, Table, NewRecord ))
            {
				frmStockReceiptDetailInfo.btnNew.Visible = ShowNewRecordButton;
                return frmStockReceiptDetailInfo.ShowDialog( CWindowsHelper.MainForm ) == DialogResult.OK;
			}
		}
			
		/// <summary>
		/// Show.
		/// </summary>
        public static bool Show(System.Windows.Forms.BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, CStockReceiptType ReceiptType, DataTable Table, bool NewRecord)
        {
            // This overload always shows the New button.
            return Show(BindingContext, OnCalculateTotals, ReceiptType, Table, NewRecord, true);
		}

		/// <summary>
		/// SetOrderNo.
		/// </summary>
		public void SetOrderNo()
		{
			// Sets the default for the next added row to the current maximum plus one; for
			// example, existing OrderNo values 1, 2 and 5 give the new row 6. It must run before
			// AddNew, because a DataColumn default is applied when the row is created.
			Table.Columns["OrderNo"].DefaultValue = CDataSearch.GetMaxValue(Table, "OrderNo") + 1;
		}
		
		/// <summary>
		/// OnCreateForm.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();
			// The title set by SetLanguage is used as a format string, and its {0} receives the
			// receipt type name indexed by the enum's integer value.
			Text = string.Format(Text, CDefinitions.StockReceiptTypes[(int)ReceiptType]);
			
			// Replaces the extra-info caption set by SetLanguage with the system setting.
			lblExtraInfo.Text = CCommon.SystemSettings.ExtraInfoCaption;
			
			// Bind
			CBinding.SetDataBinding(txtBarcode, "Text", Table, "Barcode");
			CBinding.SetDataBinding(txtSerialNo, "Text", Table, "SerialNo");
			CBinding.SetDataBinding(txtStockName, "Text", Table, "StockName");
			CBinding.SetDataBinding(txtExtraInfo, "Text", Table, "ExtraInfo");
			CBinding.SetDataBinding(txtAmount, "Text", Table, "Amount");
			
			// Default current row
			if(Table.DefaultView.Count > 0) Row = ((DataRowView)BindingContext[Table].Current).Row;
		}
		
		/// <summary>
		/// OnClosed Event.
		/// </summary>
        protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			
			// This runs for every way of closing, including Escape through CancelButton, so the
			// pending edit is either ended or cancelled.
			if(DialogResult == DialogResult.OK)
				AcceptEdit();
			else
				BindingContext[Table].CancelCurrentEdit();
		}

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Ctrl+U works as the chooser button, but only while that button is enabled.
            if (e.Control && e.KeyCode == Keys.U && btnChooseStockCard.Enabled) btnChooseStockCard.PerformClick();
        }
		/// <summary>
		/// ControlValues.
		/// </summary>
		private bool ControlValues()
		{
			// Amount is unboxed as double, so the column must hold doubles; a zero amount blocks
			// saving and returns focus to the amount box.
			if((double)Row["Amount"] == 0)
			{
				MessageBox.Show(this, CRegional.StockReceiptDetailInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtAmount.Focus();
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Barkod konrolü.
		/// </summary>
		private bool ControlBarcode(bool SetStockName, bool SetOtherInfos)
		{
			// Becomes true only when a card is found, its type fits the receipt, and no exception
			// follows.
			bool Entry = false;
			
			// Stok kodu girilmiş mi?
			if(txtBarcode.Text.Trim() != "")
			{
				// Stok kodu geçerli mi? 
				OleDbCommand SelectCommand = new OleDbCommand
					(@"SELECT StockName, StockCardType FROM StockCards WHERE Barcode = ?", CCommon.Connection);
				// OleDb binds ? placeholders by position, so only the parameter's order matters,
				// not its name.
				SelectCommand.Parameters.AddWithValue("@Barcode", txtBarcode.Text.Trim());
				OleDbDataReader Reader = SelectCommand.ExecuteReader();
				
				if(Reader.Read())
				{
                    Entry = true;

                    try
                    {
                        // The column is unboxed as byte before conversion to the enum, so any
                        // other stored type throws; the catch reports the error and leaves Entry
                        // false.
                        CStockCardType StockCardType = (CStockCardType)(byte)Reader["StockCardType"];

                        // Eğer depozito kartı ve seçilen fiş tipi değilse
                        if (StockCardType != CStockCardType.Deposit
                            && (ReceiptType == CStockReceiptType.DepositEntry
                             || ReceiptType == CStockReceiptType.DepositExit
                             || ReceiptType == CStockReceiptType.DepositWaste
                             || ReceiptType == CStockReceiptType.DepositCountMuch
                             || ReceiptType == CStockReceiptType.DepositCountLess
                             || ReceiptType == CStockReceiptType.DepositOpen))
                        {
                            Reader.Close();
                            MessageBox.Show(this, CRegional.StockReceiptDetailInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        // Eğer kiralık kartı değilse
                        else if (StockCardType != CStockCardType.Rental
                            && (ReceiptType == CStockReceiptType.RentEntry
                            || ReceiptType == CStockReceiptType.RentExit
                            || ReceiptType == CStockReceiptType.RentWaste
                            || ReceiptType == CStockReceiptType.RentCountMuch
                            || ReceiptType == CStockReceiptType.RentCountLess
                            || ReceiptType == CStockReceiptType.RentOpen))
                        {
                            Reader.Close();
                            MessageBox.Show(this, CRegional.StockReceiptDetailInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        // Ürün adı setleniyorsa
                        if (SetStockName)
                        {
                            txtStockName.Text = (string)Reader["StockName"];
                            Row["StockName"] = txtStockName.Text;
                        }

                        // Diğer değerler setleniyorsa
                        if (SetOtherInfos)
                        {
                            // Refreshes the amount box from the row's stored value.
                            txtAmount.Text = Row["Amount"].ToString();
                        }

                        // Every accepted barcode records its card type on the detail row.
                        Row["StockCardType"] = (byte) StockCardType;
                    }
                    catch (System.Exception exc)
                    {
                        Entry = false;
                        CExceptionWindowsHelper.Show(exc);
                    }
				}
				else
				{
                    // The reader is closed before the not-found dialog is shown; afterwards the
                    // barcode and stock name are cleared in both the boxes and the row, so Entry
                    // stays false.
                    Reader.Close();
                    CfrmStockCards.ShowNotFoundNewStockCard(txtBarcode.Text.Trim());
                    txtBarcode.Text = "";
                    txtStockName.Text = "";
                    Row["Barcode"] = "";
					Row["StockName"] = "";
				}
                // The reader is already closed on the not-found path but still open after success
                // or an exception.
                if (!Reader.IsClosed)
				{
					Reader.Close();
				}
				
				SelectCommand.Dispose();
			}
			else
			{
				// An empty barcode gives a warning and returns false with focus on the barcode
				// box.
				MessageBox.Show(this, CRegional.StockReceiptDetailInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBarcode.Focus();
			}
			
			return Entry;
		}
		
		/// <summary>
		/// btnOk_Click.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Validation short-circuits, so the amount is checked only after the barcode passes;
			// false, false re-validates without overwriting the name or amount.
			if(ControlBarcode(false, false) && ControlValues())
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// btnCancel_Click.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Close triggers OnClosed, which cancels the current edit for this result.
			DialogResult = DialogResult.Cancel;
			Close();
		}
		
		/// <summary>
		/// txtBarcode_KeyPress.
		/// </summary>
		private void txtBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            // Enter in a non-empty barcode box is consumed, refreshes the name and amount, and on
            // success jumps straight to the amount, skipping serial number and extra info.
            if(e.KeyChar == 13 && txtBarcode.Text.Trim() != "")
			{
				e.Handled = true;
				if(ControlBarcode(true, true)) txtAmount.Focus();
			}
		}
		
		/// <summary>
		/// txtSerialNo_KeyPress.
		/// </summary>
        private void txtSerialNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
			{
				// The Enter key is consumed and focus moves to the amount box.
				e.Handled = true;
				txtAmount.Focus();
			}
		}
		
		/// <summary>
		/// txtExtraInfo_KeyPress
		/// </summary>
        private void txtExtraInfo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
			{
				// The Enter key is consumed and focus moves to the amount box.
				e.Handled = true;
				txtAmount.Focus();
			}
		}
		
		/// <summary>
		/// txtAmount_KeyPress.
		/// </summary>
        private void txtAmount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
			{
				e.Handled = true;
				// Enter goes to New when it is visible, otherwise to OK, so keyboard entry can
				// flow into the next line.
				if(btnNew.Visible)
					btnNew.Focus();
				else
					btnOk.Focus();
			}
		}
		
		/// <summary>
		/// AcceptEdit.
		/// </summary>
		public void AcceptEdit()
		{
			// EndCurrentEdit pushes the bound text into the row and commits it before totals are
			// recalculated.
			BindingContext[Table].EndCurrentEdit();	
			if(OnCalculateTotals != null) OnCalculateTotals();
		}

		/// <summary>
		/// NewRecord.
		/// </summary>
		private void NewRecord()
		{
			// The order matters: commit the current row and totals, set the OrderNo default, add
			// the row so it receives that number, then point Row at it.
			AcceptEdit();
			SetOrderNo();
			BindingContext[Table].AddNew();
			Row = ((DataRowView)BindingContext[Table].Current).Row;
			txtBarcode.Focus();
			txtStockName.Text = "";
		}
		
		/// <summary>
		/// btnNew_Click.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			// Same checks as OK, but on success another row is added instead of closing.
			if(ControlBarcode(false, false) && ControlValues())
				NewRecord();
		}
		
		/// <summary>
		/// txtBarcode_Leave.
		/// </summary>
		private void txtBarcode_Leave(object sender, System.EventArgs e)
		{
			// Leaving with text re-validates the barcode; leaving it empty clears the stock name
			// in the box and the row, with no warning.
			if(txtBarcode.Text.Trim() != "") 
                ControlBarcode(true, true);
			else
			{
				txtStockName.Text = "";
				Row["StockName"] = "";
			}
		}
		
		/// <summary>
		/// btnChooseStockCard_Click.
		/// </summary>
		private void btnChooseStockCard_Click(object sender, System.EventArgs e)
		{
			DataRow SelectedRow = CfrmChooseStockCard.Show();
			if(SelectedRow != null)
			{
				txtBarcode.Focus();
				// The barcode is written to both the row and the box, because ControlBarcode reads
				// it from txtBarcode.
				Row["Barcode"] = SelectedRow["Barcode"];
				txtBarcode.Text = SelectedRow["Barcode"].ToString();

                ControlBarcode(true, true);
			}
		}
		#endregion
	}
}
