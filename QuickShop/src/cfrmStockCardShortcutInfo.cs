/*
 * Dialog for adding or editing one product shortcut: a shortcut number tied to a barcode, with the
 * product's name and special code copied from StockCards. The text boxes are bound to Table's
 * columns, and Row holds the row at the BindingContext's current position; edits are written both
 * into Row and into the boxes. A barcode is filled in by typing it, leaving the box or picking a
 * card. Closing with OK saves through UpdateRecord, any other close cancels the pending edit, and
 * New saves the current row before adding the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace QuickShop
{
	public class CfrmStockCardShortcutInfo : CfrmBaseForm
	{
		private Button btnCancel;
		private Button btnOk;
		private Label lblBarcode;
		private Label lblShortcutNo;
		public TextBox txtShortcutNo;
		private Label lblStockName;
		public TextBox txtStockName;
		public TextBox txtBarcode;
		private Button btnNew;
		private Button btnChooseStockCard;
		private IContainer components;
		public TextBox txtSpecialCode;
		private Label lblSpecialCode;
		private ToolTip ttToolTip;
		OleDbDataAdapter DataAdapter;
		DataTable Table;
		DataRow Row;

		public CfrmStockCardShortcutInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table, bool NewRecord)
		{
			InitializeComponent();
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;

			// NewRecord runs before OnCreateForm, so the bindings and Row pick up the freshly
			// added row.
			if (NewRecord)
			{
				this.NewRecord();
			}

			OnCreateForm();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblShortcutNo = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtShortcutNo = new System.Windows.Forms.TextBox();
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
			// lblShortcutNo
			// 
			this.lblShortcutNo.Location = new System.Drawing.Point(8, 8);
			this.lblShortcutNo.Name = "lblShortcutNo";
			this.lblShortcutNo.Size = new System.Drawing.Size(120, 16);
			this.lblShortcutNo.TabIndex = 55;
			this.lblShortcutNo.Text = "Ürün Kısayolu";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 136);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtShortcutNo
			// 
			this.txtShortcutNo.Location = new System.Drawing.Point(136, 8);
			this.txtShortcutNo.Name = "txtShortcutNo";
			this.txtShortcutNo.Size = new System.Drawing.Size(200, 20);
			this.txtShortcutNo.TabIndex = 0;
			// 
			// lblBarcode
			// 
			this.lblBarcode.Location = new System.Drawing.Point(8, 40);
			this.lblBarcode.Name = "lblBarcode";
			this.lblBarcode.Size = new System.Drawing.Size(120, 16);
			this.lblBarcode.TabIndex = 33;
			this.lblBarcode.Text = "Barkodu / Kodu";
			// 
			// lblStockName
			// 
			this.lblStockName.Location = new System.Drawing.Point(8, 72);
			this.lblStockName.Name = "lblStockName";
			this.lblStockName.Size = new System.Drawing.Size(120, 16);
			this.lblStockName.TabIndex = 56;
			this.lblStockName.Text = "Ürün Adı";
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
			// txtBarcode
			// 
			this.txtBarcode.Location = new System.Drawing.Point(136, 40);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.Size = new System.Drawing.Size(168, 20);
			this.txtBarcode.TabIndex = 1;
			this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
			this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
			// 
			// btnNew
			// 
			this.btnNew.Location = new System.Drawing.Point(8, 136);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(72, 24);
			this.btnNew.TabIndex = 5;
			this.btnNew.Text = "&Yeni";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnChooseStockCard
			// 
			this.btnChooseStockCard.Font = new System.Drawing.Font("Wingdings", 14.25F);
			this.btnChooseStockCard.Location = new System.Drawing.Point(312, 40);
			this.btnChooseStockCard.Name = "btnChooseStockCard";
			this.btnChooseStockCard.Size = new System.Drawing.Size(24, 24);
			this.btnChooseStockCard.TabIndex = 2;
			this.btnChooseStockCard.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnChooseStockCard, "Ürün Seç (Ctrl + U)");
			this.btnChooseStockCard.Click += new System.EventHandler(this.btnChooseStockCard_Click);
			// 
			// txtSpecialCode
			// 
			this.txtSpecialCode.Location = new System.Drawing.Point(136, 104);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.ReadOnly = true;
			this.txtSpecialCode.Size = new System.Drawing.Size(200, 20);
			this.txtSpecialCode.TabIndex = 4;
			this.txtSpecialCode.TabStop = false;
			// 
			// lblSpecialCode
			// 
			this.lblSpecialCode.Location = new System.Drawing.Point(8, 104);
			this.lblSpecialCode.Name = "lblSpecialCode";
			this.lblSpecialCode.Size = new System.Drawing.Size(120, 16);
			this.lblSpecialCode.TabIndex = 58;
			this.lblSpecialCode.Text = "Özel Kodu";
			// 
			// CfrmStockCardShortcutInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(346, 167);
			this.Controls.Add(this.txtSpecialCode);
			this.Controls.Add(this.lblSpecialCode);
			this.Controls.Add(this.btnChooseStockCard);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.txtStockName);
			this.Controls.Add(this.txtBarcode);
			this.Controls.Add(this.txtShortcutNo);
			this.Controls.Add(this.lblStockName);
			this.Controls.Add(this.lblShortcutNo);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblBarcode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmStockCardShortcutInfo";
			this.Text = "Ürün Kısayolu Bilgisi";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;
			CCommon.SetObjectText(this, CRegional.StockCardShortcutInfo[i++]);

			CCommon.SetObjectText(lblShortcutNo, CRegional.StockCardShortcutInfo[i++]);
			CCommon.SetObjectText(lblBarcode, CRegional.StockCardShortcutInfo[i++]);
			CCommon.SetObjectText(lblStockName, CRegional.StockCardShortcutInfo[i++]);
			CCommon.SetObjectText(lblSpecialCode, CRegional.StockCardShortcutInfo[i++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
			CCommon.SetObjectText(btnNew, CRegional.CommonButtons[4]);
		}

		private void OnCreateForm()
		{
			SetLanguage();
			CBinding.SetDataBinding(txtShortcutNo, "Text", Table, "ShortcutNo");
			CBinding.SetDataBinding(txtBarcode, "Text", Table, "Barcode");
			CBinding.SetDataBinding(txtStockName, "Text", Table, "StockName");
			CBinding.SetDataBinding(txtSpecialCode, "Text", Table, "SpecialCode");
			// Row is read after binding, from the current position; every later check and write
			// goes through it.
			Row = ((DataRowView)this.BindingContext[Table].Current).Row;
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			// Saving happens on close, so a confirmed dialog ends in UpdateRecord; any other
			// result discards the pending edit of the current row.
			if (DialogResult == DialogResult.OK)
			{
				UpdateRecord();
			}
			else
			{
                this.BindingContext[Table].CancelCurrentEdit();
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Control == true && e.KeyCode == Keys.U && btnChooseStockCard.Enabled == true)
			{
				btnChooseStockCard.PerformClick();
			}
		}

		private bool ControlValues()
		{
			// Checks stop at the first failure and focus the box to fix. The order is: a zero
			// number, then a number found by the shortcut search, then a barcode found by the
			// barcode search.
			int ShortcutNo = (int)Row["ShortcutNo"];
			if (ShortcutNo == 0)
			{
				MessageBox.Show(this, CRegional.StockCardShortcutInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtShortcutNo.Focus();
				return false;
			}

			if (CDataSearch.Search(CTableInfos.StockCardShortcuts, CTableInfos.StockCardShortcuts["ShortcutNo"], ShortcutNo, (int)Row["RowID"]))
			{
				MessageBox.Show(this, CRegional.StockCardShortcutInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtShortcutNo.Focus();
				return false;
			}

			if (CDataSearch.Search(CTableInfos.StockCardShortcuts, CTableInfos.StockCardShortcuts["Barcode"], txtBarcode.Text, (int)Row["RowID"]))
			{
				MessageBox.Show(this, CRegional.StockCardShortcutInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBarcode.Focus();
				return false;
			}

			return true;
		}

		private bool ControlBarcode(bool SetValues)
		{
			// Returns true only when the trimmed barcode is found in StockCards and, with
			// SetValues, its name and special code are copied. An empty box or an unknown barcode
			// gives false.
			bool State = false;
			if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
			{
				OleDbCommand Command = new OleDbCommand("SELECT StockName, SpecialCode FROM StockCards WHERE Barcode = ?", CCommon.Connection);
				Command.Parameters.AddWithValue("@Barcode", txtBarcode.Text.Trim());
				// The reader runs on the shared CCommon.Connection, which must already be open for
				// ExecuteReader to succeed.
				OleDbDataReader Reader = Command.ExecuteReader();
                if (Reader.Read())
                {
                    State = true;
                    try
                    {
                        if (SetValues)
                        {
                            // A DBNull name or special code fails the string cast. The exception
                            // is shown and the lookup counts as failed, but any field already
                            // written stays.
                            Row["StockName"] = (string)Reader["StockName"];
							Row["SpecialCode"] = (string)Reader["SpecialCode"];
							txtStockName.Text = (string)Reader["StockName"];
							txtSpecialCode.Text = (string)Reader["SpecialCode"];
                        }
                    }
                    catch (Exception Exception)
                    {
                        State = false;
                        Framework.Exception.Windows.CExceptionWindowsHelper.Show(Exception);
                    }
                }
                else
                {
                    // An unknown barcode clears the box and the copied fields in both Row and the
                    // text boxes, so no stale product stays attached.
                    txtBarcode.Text = "";
                    txtStockName.Text = "";
					txtSpecialCode.Text = "";
                    Row["Barcode"] = "";
                    Row["StockName"] = "";
					Row["SpecialCode"] = "";
					MessageBox.Show(this, CRegional.StockCardShortcutInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                Reader.Close();
				Command.Dispose();
			}
			else
			{
				MessageBox.Show(this, CRegional.StockCardShortcutInfo_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBarcode.Focus();
			}
			return State;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// ControlValues runs first, and the barcode lookup runs only if it passes; a failure
			// in either keeps the dialog open.
			if (ControlValues() && ControlBarcode(true))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter (char 13) is marked handled, and a barcode that is found moves focus on to
			// New.
			if (e.KeyChar == (char)13 && !string.IsNullOrEmpty(txtBarcode.Text.Trim()))
			{
				e.Handled = true;
				if (ControlBarcode(true))
				{
					btnNew.Focus();
				}
			}
		}

		private void txtBarcode_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
			{
				ControlBarcode(true);
			}
			else
			{
				// Leaving an empty barcode box clears the copied name and special code instead of
				// warning.
				Row["StockName"] = "";
                Row["SpecialCode"] = "";
				txtStockName.Text = "";
                txtSpecialCode.Text = "";
			}
		}

		/// <summary>
		/// Sets the column default rather than a row value, so the number is taken by the next
		/// AddNew.
		/// </summary>
		private void SetShortcutNo()
		{
			//Sayaç tablosundan yeni ürün kısayol kodunu okuyalım.
			Table.Columns["ShortcutNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.StockCardShortcuts);
		}

		public void UpdateRecord()
		{
			// Passes the shared save helper Table, DataAdapter and the
			// CCommon.OnSaveRecordForNewCounter callback with Row and the shortcut counter type as
			// its arguments.
			CDataProcesses.UpdateRecord(this.BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.StockCardShortcuts }, true);
		}

		private void NewRecord()
		{
			// The current row is saved before the counter is read. SetShortcutNo must come before
			// AddNew for the default to apply, and Row is then pointed at the new row.
			UpdateRecord();
			SetShortcutNo();
			this.BindingContext[Table].AddNew();
			Row = ((DataRowView)this.BindingContext[Table].Current).Row;
			txtBarcode.Focus();
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			if (ControlValues() && ControlBarcode(true))
			{
				NewRecord();
			}
		}

		private void btnChooseStockCard_Click(object sender, EventArgs e)
		{
			DataRow ParentRow = CfrmChooseStockCard.Show();
			if (ParentRow != null)
			{
				// Focus goes to txtBarcode first, so leaving it later runs txtBarcode_Leave and
				// looks the chosen barcode up again. The card's values go into both Row and the
				// boxes.
				txtBarcode.Focus();
				Row["Barcode"] = ParentRow["Barcode"];
				Row["StockName"] = ParentRow["StockName"];
                Row["SpecialCode"] = ParentRow["SpecialCode"];
				txtBarcode.Text = ParentRow["Barcode"].ToString();
				txtStockName.Text = ParentRow["StockName"].ToString();
                txtSpecialCode.Text = ParentRow["SpecialCode"].ToString();
			}
		}
	}
}
