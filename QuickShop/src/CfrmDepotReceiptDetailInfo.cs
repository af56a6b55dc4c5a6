/*
 * Edits one detail row of a receipt table in a modal dialog, with text boxes bound to the Barcode,
 * SerialNo, StockName, ExtraInfo and Amount columns of the caller's table. It also works through
 * the caller's BindingContext. A barcode is looked up in StockCards over the shared OleDb
 * connection to fill the stock name, and an unknown barcode clears the row's barcode and name.
 * Closing with OK commits the current edit and runs the totals callback, while any other close
 * cancels it. The New button validates and commits, then appends a further row numbered after the
 * current maximum OrderNo, so several lines can be entered in one session.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Framework.Windows;

using QuickShop;

namespace QuickShop
{
	public class CfrmDepotReceiptDetailInfo : CfrmBaseForm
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
        private ToolTip ttToolTip;
        public TextBox txtExtraInfo;
        private Label lblExtraInfo;

		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Callback that recalculates totals after each commit; it may be null, since it is invoked
        /// with a null check.
        /// </summary>
        private EventHandlerWithoutParam OnCalculateTotals;
        private DataTable Table;
		/// <summary>
		/// Row currently being edited, taken from the binding's current position by NewRecord or
		/// OnCreateForm.
		/// </summary>
		private DataRow Row;

		public CfrmDepotReceiptDetailInfo(BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, DataTable Table, bool NewRecord)
		{
			InitializeComponent();
			
			// Using the caller's BindingContext makes this form share its currency manager for
			// Table, so position and pending edits are the same ones the calling form sees. It
			// must be set before NewRecord, which uses BindingContext[Table].
			this.BindingContext = BindingContext;
			this.OnCalculateTotals = OnCalculateTotals;
			this.Table = Table;
			
			if (NewRecord)
			{
				this.NewRecord();
			}
			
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
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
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
            // CfrmDepotReceiptDetailInfo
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
            this.Name = "CfrmDepotReceiptDetailInfo";
            this.Text = "Depo / Mağaza Fişi Detay Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();

			// i walks DepotReceiptDetailInfo in a fixed order: caption, barcode, serial, stock
			// name, extra info, amount. Reordering these calls shifts every text.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.DepotReceiptDetailInfo[i++]);
			CCommon.SetObjectText(lblBarcode, CRegional.DepotReceiptDetailInfo[i++]);
			CCommon.SetObjectText(lblSerialNo, CRegional.DepotReceiptDetailInfo[i++]);
			CCommon.SetObjectText(lblStockName, CRegional.DepotReceiptDetailInfo[i++]);
            CCommon.SetObjectText(lblExtraInfo, CRegional.DepotReceiptDetailInfo[i++]); 
			CCommon.SetObjectText(lbAmount, CRegional.DepotReceiptDetailInfo[i++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
			CCommon.SetObjectText(btnNew, CRegional.CommonButtons[4]);
		}

		#region Diyaloglar
		public static bool Show(BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, DataTable Table, bool NewRecord, bool ShowNewRecordButton)
		{
			using (var Receipt = new CfrmDepotReceiptDetailInfo(BindingContext, OnCalculateTotals, Table, NewRecord))
            {
				// Hiding New also changes where Enter in the amount box sends focus (to OK
				// instead).
				Receipt.btnNew.Visible = ShowNewRecordButton;
                return (Receipt.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK);
            }
		}

		public static bool Show(BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, DataTable Table, bool NewRecord)
		{
			return Show(BindingContext, OnCalculateTotals, Table, NewRecord, true);
		}
		#endregion
		
		public void SetOrderNo()
		{
			// Setting the column's DefaultValue makes the next AddNew row start with it; if
			// GetMaxValue yields 3, the new row gets 4.
			Table.Columns["OrderNo"].DefaultValue	= CDataSearch.GetMaxValue(Table, "OrderNo") + 1;
		}

		private void OnCreateForm()
		{
			SetLanguage();

            // Runs after SetLanguage so the caption from system settings replaces the regional
            // text.
            lblExtraInfo.Text = CCommon.SystemSettings.ExtraInfoCaption;

			CBinding.SetDataBinding(txtBarcode, "Text", Table, "Barcode");
			CBinding.SetDataBinding(txtSerialNo, "Text", Table, "SerialNo");
			CBinding.SetDataBinding(txtStockName, "Text", Table, "StockName");
			CBinding.SetDataBinding(txtExtraInfo, "Text", Table, "ExtraInfo");
            CBinding.SetDataBinding(txtAmount, "Text", Table, "Amount");
			
			// Current is only read when the view has rows; otherwise Row is left as it was.
			if (Table.DefaultView.Count > 0)
			{
				Row = ((DataRowView)BindingContext[Table].Current).Row;
			}
		}

		
		#region Form events
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			
			// OK commits the pending edit and refreshes totals; Cancel or closing the window rolls
			// back the current row's edit.
			if (this.DialogResult == DialogResult.OK)
			{
				AcceptEdit();
			}
			else
			{
				BindingContext[Table].CancelCurrentEdit();
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
            base.OnKeyDown(e);

            if (e.Control && e.KeyCode == Keys.U && btnChooseStockCard.Enabled)
            {
                btnChooseStockCard.PerformClick(); 
            }
		}
		#endregion
		
		#region Denetimler
		private bool ControlValues()
		{
			// Reads the row's Amount as a double, not the text box, so it sees the value that has
			// already been pushed to the row. A zero amount blocks OK and New.
			if ((double)Row["Amount"] == 0)
			{
				MessageBox.Show(this, CRegional.DepotReceiptDetailInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtAmount.Focus();
				return false;
			}
		
			return true;
		}

		/// <summary>
		/// Returns true only when the barcode exists and filling fields raised no exception.
		/// SetStockName copies the card's name into the box and row, and SetOtherInfos refreshes
		/// the amount box from the row. An empty barcode warns and returns false. An unknown one
		/// shows the new-card prompt and clears barcode and name in both box and row.
		/// </summary>
		private bool ControlBarcode(bool SetStockName, bool SetOtherInfos)
		{
			bool Result = false;
			
			if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
			{
				MessageBox.Show(this, CRegional.DepotReceiptDetailInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBarcode.Focus();
				return Result;
			}

            // OleDb binds the ? placeholder by position, so the parameter name added below has no
            // effect on matching.
            using (var Cmd = new System.Data.OleDb.OleDbCommand("SELECT StockName, StockCardType FROM StockCards WHERE Barcode = ?", CCommon.Connection))
            {
                Cmd.Parameters.AddWithValue("@Barcode", txtBarcode.Text.Trim());

                var Reader = Cmd.ExecuteReader();

                if (Reader.Read())
                {
                    Result = true;

                    try
                    {
                        if (SetStockName)
                        {
                            txtStockName.Text = (string)Reader["StockName"];
                            Row["StockName"] = txtStockName.Text;
                        }

                        if (SetOtherInfos)
                        {
                            txtAmount.Text = Row["Amount"].ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        Framework.Exception.Windows.CExceptionWindowsHelper.Show(ex);
                    }
                }
                else
                {
                    // Closes the reader before the new-stock-card prompt opens, freeing the shared
                    // connection while that dialog runs.
                    Reader.Close();

                    CfrmStockCards.ShowNotFoundNewStockCard(txtBarcode.Text.Trim()); 

                    txtBarcode.Text = "";
                    txtStockName.Text = "";

                    Row["Barcode"] = "";
                    Row["StockName"] = "";
                }

                // The found path still has the reader open here; the not-found path closed it
                // above.
                if (!Reader.IsClosed)
                {
                    Reader.Close();
                }
            }

			return Result;
		}
		#endregion

		#region Buton Tıklama  Olayları
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Passes false, false so validation only checks that the barcode exists without
			// overwriting name or amount.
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
		#endregion

		#region KeyPress Event Handler'ları
		private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter on an empty barcode is left unhandled and passes through normally.
			if ((e.KeyChar == '\r') && !string.IsNullOrEmpty(txtBarcode.Text.Trim()))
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
				
				// Enter moves to New when it is shown, so entry can continue row by row; otherwise
				// it moves to OK.
				if (btnNew.Visible)
				{
					btnNew.Focus();
				}
				else
				{
					btnOk.Focus();
				}
			}
		}
		#endregion

		#region Kayıt Toplamaları Hesaplama ve Fok No
		/// <summary>
		/// The edit must end before the callback so totals see the committed values.
		/// </summary>
		public void AcceptEdit()
		{
			BindingContext[Table].EndCurrentEdit();
			OnCalculateTotals?.Invoke();
		}
		#endregion

		#region Kayıt Event'ları
		/// <summary>
		/// Commits the previous row, sets the next OrderNo default, then adds and selects the new
		/// row. Reordering would number or commit the wrong row.
		/// </summary>
		private void NewRecord()
		{
			AcceptEdit();		
			
			SetOrderNo();

			BindingContext[Table].AddNew();
			Row = ((DataRowView)BindingContext[Table].Current).Row;

			txtBarcode.Focus();
			txtStockName.Text = "";
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			if (ControlBarcode(false, false) && ControlValues())
			{
				NewRecord();
			}
		}
		#endregion

		#region txtBarcode_Leave Event'ı
		/// <summary>
		/// Leaving with text re-runs the lookup; leaving empty clears the name in both box and row.
		/// </summary>
		private void txtBarcode_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
			{
				ControlBarcode(true, true);
			}
			else
			{
				txtStockName.Text = "";
				Row["StockName"] = "";
			}
		}
        #endregion

        private void btnChooseStockCard_Click(object sender, EventArgs e)
        {
            // A null result means nothing was picked, so the row is left unchanged.
            var dr = CfrmChooseStockCard.Show();

            if (dr != null)
            {
                txtBarcode.Focus();

                // The barcode is written to the row and the box before the lookup, so
                // ControlBarcode reads the chosen code.
                Row["Barcode"] = dr["Barcode"];

                txtBarcode.Text = dr["Barcode"].ToString();

                ControlBarcode(true, true);
            }
        }
    }
}
