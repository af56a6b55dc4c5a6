/*
 * Edits one prize record in a dialog that shares the caller's BindingContext, data adapter and
 * table, so every text box is bound to a column of the row the caller has made current. Either the
 * sell-total field or the points field is enabled, depending on the system's prize-give type. A
 * barcode can be typed or picked from the stock-card chooser. Typed barcodes are checked against
 * StockCards, and the product name is filled in from there. OK validates the row and checks the
 * barcode before closing. On close, an OK result saves the row through CDataProcesses.UpdateRecord
 * with the prize counter; any other result cancels the pending edit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Resources;

namespace QuickShop
{
	public class CfrmPrizeInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblPrizeNo;
		public System.Windows.Forms.TextBox txtPrizeNo;
		public System.Windows.Forms.TextBox txtBarcode;
		private System.Windows.Forms.Label lblBarcode;
		public System.Windows.Forms.TextBox txtStockName;
		private System.Windows.Forms.Label lblStockName;
		public System.Windows.Forms.TextBox txtAmount;
		private System.Windows.Forms.Label lblAmount;
		public System.Windows.Forms.TextBox txtPoints;
		private System.Windows.Forms.Label lblPoints;
		public System.Windows.Forms.TextBox txtSellTotal;
		private System.Windows.Forms.Label lblSellTotal;
		/// <summary>
		/// Adapter and table are owned by the list form that opens this dialog; they are only used
		/// here to save the record or cancel the edit.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		/// <summary>
		/// The record being edited, taken from the binding's current position when the form is
		/// built; validation and barcode lookups read and write it directly.
		/// </summary>
		private System.Data.DataRow Row;
		private System.Windows.Forms.Button btnChooseStockCard;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// The caller must position BindingContext[Table] on the record to edit, for example with
        /// AddNew, before constructing the form, because OnCreateForm captures that current row.
        /// </summary>
        public CfrmPrizeInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
        {
            InitializeComponent();
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            // Runs after the three fields are assigned, since the bindings and the captured Row
            // depend on them.
            OnCreateForm();
        }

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
            this.components = new System.ComponentModel.Container();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.txtSellTotal = new System.Windows.Forms.TextBox();
            this.txtPrizeNo = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblSellTotal = new System.Windows.Forms.Label();
            this.lblPrizeNo = new System.Windows.Forms.Label();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtPoints = new System.Windows.Forms.TextBox();
            this.lblPoints = new System.Windows.Forms.Label();
            this.btnChooseStockCard = new System.Windows.Forms.Button();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(136, 40);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(168, 20);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // txtSellTotal
            // 
            this.txtSellTotal.Location = new System.Drawing.Point(136, 104);
            this.txtSellTotal.Name = "txtSellTotal";
            this.txtSellTotal.Size = new System.Drawing.Size(200, 20);
            this.txtSellTotal.TabIndex = 4;
            this.txtSellTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrizeNo
            // 
            this.txtPrizeNo.Location = new System.Drawing.Point(136, 8);
            this.txtPrizeNo.Name = "txtPrizeNo";
            this.txtPrizeNo.ReadOnly = true;
            this.txtPrizeNo.Size = new System.Drawing.Size(200, 20);
            this.txtPrizeNo.TabIndex = 0;
            this.txtPrizeNo.TabStop = false;
            this.txtPrizeNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(8, 40);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(120, 16);
            this.lblBarcode.TabIndex = 80;
            this.lblBarcode.Text = "Barkodu / Kodu";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(184, 264);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblSellTotal
            // 
            this.lblSellTotal.Location = new System.Drawing.Point(8, 104);
            this.lblSellTotal.Name = "lblSellTotal";
            this.lblSellTotal.Size = new System.Drawing.Size(120, 16);
            this.lblSellTotal.TabIndex = 75;
            this.lblSellTotal.Text = "Satış Toplamı";
            // 
            // lblPrizeNo
            // 
            this.lblPrizeNo.Location = new System.Drawing.Point(8, 8);
            this.lblPrizeNo.Name = "lblPrizeNo";
            this.lblPrizeNo.Size = new System.Drawing.Size(120, 16);
            this.lblPrizeNo.TabIndex = 74;
            this.lblPrizeNo.Text = "Ödül Numarası";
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
            this.lblStockName.TabIndex = 82;
            this.lblStockName.Text = "Ürün Adı";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(136, 168);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(200, 20);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(8, 168);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(120, 16);
            this.lblAmount.TabIndex = 84;
            this.lblAmount.Text = "Miktarı";
            // 
            // txtPoints
            // 
            this.txtPoints.Location = new System.Drawing.Point(136, 136);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(200, 20);
            this.txtPoints.TabIndex = 5;
            this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPoints
            // 
            this.lblPoints.Location = new System.Drawing.Point(8, 137);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(120, 16);
            this.lblPoints.TabIndex = 86;
            this.lblPoints.Text = "Puanı";
            // 
            // btnChooseStockCard
            // 
            this.btnChooseStockCard.Font = new System.Drawing.Font("Wingdings", 14.25f);
            this.btnChooseStockCard.Location = new System.Drawing.Point(312, 40);
            this.btnChooseStockCard.Name = "btnChooseStockCard";
            this.btnChooseStockCard.Size = new System.Drawing.Size(24, 24);
            this.btnChooseStockCard.TabIndex = 2;
            this.btnChooseStockCard.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseStockCard, "Ürün Seç (Ctrl + U)");
            this.btnChooseStockCard.Click += new System.EventHandler(this.btnChooseStockCard_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(136, 200);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(200, 56);
            this.txtMessage.TabIndex = 7;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(8, 200);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(120, 16);
            this.lblMessage.TabIndex = 113;
            this.lblMessage.Text = "Açıklama";
            // 
            // CfrmPrizeInfo
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(346, 295);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnChooseStockCard);
            this.Controls.Add(this.txtPoints);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.txtSellTotal);
            this.Controls.Add(this.txtPrizeNo);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblSellTotal);
            this.Controls.Add(this.lblPrizeNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmPrizeInfo";
            this.Text = "Ödül Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
        
        public override void SetLanguage()
        {
            base.SetLanguage();
            // The PrizeInfo entries are read in sequence: form caption, then the seven labels top
            // to bottom. Reordering these calls shifts every caption.
            int i = 0;
            CCommon.SetObjectText(this, CRegional.PrizeInfo[i++]);
            CCommon.SetObjectText(this.lblPrizeNo, CRegional.PrizeInfo[i++]);
            CCommon.SetObjectText(this.lblBarcode, CRegional.PrizeInfo[i++]);
            CCommon.SetObjectText(this.lblStockName, CRegional.PrizeInfo[i++]);
            CCommon.SetObjectText(this.lblSellTotal, CRegional.PrizeInfo[i++]);
            CCommon.SetObjectText(this.lblPoints, CRegional.PrizeInfo[i++]);
            CCommon.SetObjectText(this.lblAmount, CRegional.PrizeInfo[i++]);
            CCommon.SetObjectText(this.lblMessage, CRegional.PrizeInfo[i++]);
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
        }

        private void OnCreateForm()
        {
            SetLanguage();
            CBinding.SetDataBinding(this.txtPrizeNo, "Text", Table, "PrizeNo");
            CBinding.SetDataBinding(this.txtBarcode, "Text", Table, "Barcode");
            CBinding.SetDataBinding(this.txtStockName, "Text", Table, "StockName");
            CBinding.SetDataBinding(this.txtSellTotal, "Text", Table, "SellTotal");
            CBinding.SetDataBinding(this.txtPoints, "Text", Table, "Points");
            CBinding.SetDataBinding(this.txtAmount, "Text", Table, "Amount");
            CBinding.SetDataBinding(this.txtMessage, "Text", Table, "Message");
            // Only the field matching the configured give type is editable; the other stays
            // visible but disabled.
            lblSellTotal.Enabled = CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.SellTotal;
            txtSellTotal.Enabled = CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.SellTotal;
            lblPoints.Enabled = CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.Points;
            txtPoints.Enabled = CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.Points;
            // Row is captured last, after the bindings exist, so it is the same record the text
            // boxes edit.
            Row = ((System.Data.DataRowView)BindingContext[Table].Current).Row;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Any close that is not OK, including the Cancel button and Escape through
            // CancelButton, discards the binding's pending edit. For a new record that drops the
            // row added by AddNew.
            if (DialogResult == DialogResult.OK)
            {
				// OnSaveRecordForNewCounter is passed as a callback with Row and the prize counter
				// type as its arguments; the final true is passed through to UpdateRecord.
				CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.Prizes }, true);
            }
            else
            {
                BindingContext[Table].CancelCurrentEdit();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Ctrl+U opens the stock-card chooser, as the button's tooltip advertises, but only
            // while the button is enabled.
            if (e.Control && e.KeyCode == Keys.U && btnChooseStockCard.Enabled == true)
            {
                btnChooseStockCard.PerformClick();
            }
        }

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The checks read Row, not the text boxes, so they see the values the bindings have
			// written back. The sell total is required only in sell-total mode and points only in
			// points mode; the amount is always required.
			if ((decimal)Row["SellTotal"] == 0 && CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.SellTotal)
			{
                MessageBox.Show(this, CRegional.PrizeInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtSellTotal.Focus();
				return;
			}
			if ((int)Row["Points"] == 0 && CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.Points)
			{
                MessageBox.Show(this, CRegional.PrizeInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPoints.Focus();
				return;
			}
			if ((double)Row["Amount"] == 0)
			{
                MessageBox.Show(this, CRegional.PrizeInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAmount.Focus();
				return;
			}
			// Passing false only verifies that the barcode exists, without overwriting the product
			// name.
			if (ControlBarcode(false))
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

		/// <summary>
		/// Returns true only when the trimmed barcode is non-empty and a StockCards row has that
		/// barcode. An empty barcode or one with no match shows a warning, returns false and
		/// refocuses the barcode box. With SetStockName true, a match copies the product name into
		/// the box and the row, and a miss clears both.
		/// </summary>
		private bool ControlBarcode(bool SetStockName)
		{
			bool Result = false;
			if (txtBarcode.Text.Trim() != "")
			{
				OleDbCommand OleDbCommand = new OleDbCommand("SELECT StockName FROM StockCards WHERE Barcode = ?", CCommon.Connection);
				OleDbCommand.Parameters.AddWithValue("@Barcode", txtBarcode.Text.Trim());
				OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader();
				if (OleDbDataReader.Read())
				{
					Result = true;
					try
					{
						if (SetStockName)
						{
							txtStockName.Text = (string)OleDbDataReader["StockName"];
							Row["StockName"] = txtStockName.Text;
						}
					}
					catch (System.Exception Ex)
					{
						// A failure while copying the name, such as a non-string StockName,
						// reports the exception and makes the barcode count as invalid.
						Result = false;
						Framework.Exception.Windows.CExceptionWindowsHelper.Show(Ex);
					}
				}
				else
				{
                    MessageBox.Show(this, CRegional.PrizeInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					if (SetStockName)
					{
						txtStockName.Text = "";
						Row["StockName"] = "";
					}
					txtBarcode.Focus();
				}
				OleDbDataReader.Close();
				OleDbCommand.Dispose();
			}
			else
			{
                MessageBox.Show(this, CRegional.PrizeInfo_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBarcode.Focus();
			}
			return Result;
		}

		private void txtBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter with text runs the lookup immediately and suppresses the key; on success focus
			// jumps to the sell-total box.
			if (e.KeyChar == '\r' && txtBarcode.Text.Trim() != "")
			{
				e.Handled = true;
				if (ControlBarcode(true))
				{
					txtSellTotal.Focus();
				}
			}
		}

		private void txtBarcode_Leave(object sender, System.EventArgs e)
		{
			if (txtBarcode.Text.Trim() != "")
			{
				ControlBarcode(true);
			}
			else
			{
				// Clearing the barcode also clears the product name so the row never keeps a name
				// for a removed barcode.
				txtStockName.Text = "";
				Row["StockName"] = "";
			}
		}

		private void btnChooseStockCard_Click(object sender, System.EventArgs e)
		{
			DataRow StockCard = CfrmChooseStockCard.Show();
			if (StockCard != null)
			{
				// Focus is moved to the barcode box first, so leaving it later reruns the lookup
				// on the chosen barcode.
				txtBarcode.Focus();
				Row["Barcode"] = StockCard["Barcode"];
				Row["StockName"] = StockCard["StockName"];
				txtBarcode.Text = StockCard["Barcode"].ToString();
				txtStockName.Text = StockCard["StockName"].ToString();
			}
		}
	}
}
