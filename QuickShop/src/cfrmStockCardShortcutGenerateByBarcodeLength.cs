/*
 * Dialog that fills the shortcut table from stock cards. For each card in dtStockCards' view whose
 * barcode is a plain integer no longer than the entered maximum, it adds a row to Table with that
 * number as its shortcut. Rows are added through the caller's BindingContext for Table, and the
 * dialog closes with OK once the pass ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Framework.Utils;

namespace QuickShop
{
	public class CfrmStockCardShortcutGenerateByBarcodeLength : CfrmBaseForm
	{
		private Button btnCancel;
		private Button btnOk;
		public TextBox txtMaxBarcodeLength;
		private Label lblMaxBarcodeLength;
		private System.ComponentModel.Container components = null;
		OleDbDataAdapter DataAdapter;
		/// <summary>
		/// Table is the shortcut table being filled. dtStockCards is only read, through its
		/// DefaultView, so its current filter and sort decide which cards are scanned.
		/// </summary>
		DataTable Table, dtStockCards;

		public CfrmStockCardShortcutGenerateByBarcodeLength(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table, DataTable dtStockCards)
		{
			InitializeComponent();
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			this.dtStockCards = dtStockCards;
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

		#region Designer generated code
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtMaxBarcodeLength = new System.Windows.Forms.TextBox();
			this.lblMaxBarcodeLength = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(232, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(152, 40);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtMaxBarcodeLength
			// 
			this.txtMaxBarcodeLength.Location = new System.Drawing.Point(200, 8);
			this.txtMaxBarcodeLength.Name = "txtMaxBarcodeLength";
			this.txtMaxBarcodeLength.Size = new System.Drawing.Size(104, 20);
			this.txtMaxBarcodeLength.TabIndex = 0;
			this.txtMaxBarcodeLength.Text = "3";
			this.txtMaxBarcodeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMaxBarcodeLength
			// 
			this.lblMaxBarcodeLength.Location = new System.Drawing.Point(8, 8);
			this.lblMaxBarcodeLength.Name = "lblMaxBarcodeLength";
			this.lblMaxBarcodeLength.Size = new System.Drawing.Size(184, 16);
			this.lblMaxBarcodeLength.TabIndex = 25;
			this.lblMaxBarcodeLength.Text = "Maksimum  Barkod / Kod Genişliği";
			// 
			// CfrmStockCardShortcutGenerateByBarcodeLength
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(314, 69);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtMaxBarcodeLength);
			this.Controls.Add(this.lblMaxBarcodeLength);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmStockCardShortcutGenerateByBarcodeLength";
			this.Text = "Barkod / Kod Genişliğine Göre Ürün Seçimi";
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;
			CCommon.SetObjectText(this, CRegional.StockCardShortcutGenerateByBarcodeLength[i++]);

			CCommon.SetObjectText(lblMaxBarcodeLength, CRegional.StockCardShortcutGenerateByBarcodeLength[i++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			int MaxBarcodeLength = CConverter.ToInt(txtMaxBarcodeLength.Text);
			if (MaxBarcodeLength == 0)
			{
				MessageBox.Show(this, CRegional.StockCardShortcutGenerateByBarcodeLength_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtMaxBarcodeLength.Text = "0";
				txtMaxBarcodeLength.Focus();
				return;
			}

			// Existing shortcuts are cleared, so the user is asked first when Table's view is not
			// empty; answering No leaves everything unchanged.
			if (Table.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.StockCardShortcutGenerateByBarcodeLength_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			CDataProcesses.ClearRows(Table);

			//Ürün Kısayollarını güncelleyelim.
			DataRowView EditRow;
			int BarcodeNumber;
			for (int i = 0; i < dtStockCards.DefaultView.Count; i++)
			{
				BarcodeNumber = CConverter.ToInt(dtStockCards.DefaultView[i]["Barcode"].ToString());
				// Only barcodes that survive the round trip to an integer and back are used.
				// "0123" becomes 123, whose text "123" differs, so it is skipped, as is any code
				// containing letters.
				if (BarcodeNumber.ToString() != dtStockCards.DefaultView[i]["Barcode"].ToString())
					continue;

				// With a maximum of 3, barcode "42" (length 2) gets shortcut 42, while "1234" is
				// passed over.
				if (BarcodeNumber.ToString().Length <= MaxBarcodeLength)
				{
					// A result other than -1 means the number is already in Table, so when several
					// cards share a number only the first is kept.
					if (CDataSearch.Search(Table, "ShortcutNo", BarcodeNumber) != -1)
						continue;

					// AddNew moves the currency manager to the new row, so Current is that row;
					// EndCurrentEdit commits it before the next card.
					this.BindingContext[Table].AddNew();
					EditRow = (DataRowView)this.BindingContext[Table].Current;
					EditRow["ShortcutNo"] = BarcodeNumber;
					EditRow["Barcode"] = dtStockCards.DefaultView[i]["Barcode"];
					EditRow["StockName"] = dtStockCards.DefaultView[i]["StockName"];
					EditRow["SpecialCode"] = dtStockCards.DefaultView[i]["SpecialCode"];
					this.BindingContext[Table].EndCurrentEdit();
				}
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
