/*
 * Dialog that replaces the rows of a shortcut table with the first N stock cards, where N is typed
 * by the user. The caller supplies its BindingContext, the shortcut table and a table of stock
 * cards. Rows are added through the shared BindingContext, so the caller's bound controls see them
 * at once. Cards are taken in the stock-card table's DefaultView order, so that view's current
 * sort and filter decide which cards are used.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Windows.Forms;
using Framework.Utils;
using Framework.Data;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmStockCardShortcutAutoGenerate.
	/// </summary>
	public class CfrmStockCardShortcutAutoGenerate : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtStockCardCount;
		private System.Windows.Forms.Label lblStockCardCount;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		//Requirements.

		private OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		/// <summary>
		/// Source of the cards; only its DefaultView is read, never changed.
		/// </summary>
		private System.Data.DataTable dtStockCards;
		//Requirements.

		public CfrmStockCardShortcutAutoGenerate(BindingContext BindingContext, OleDbDataAdapter DataAdapter, System.Data.DataTable Table, System.Data.DataTable dtStockCards)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			this.dtStockCards = dtStockCards;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support -do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtStockCardCount = new System.Windows.Forms.TextBox();
			this.lblStockCardCount = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 40);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtStockCardCount
			// 
			this.txtStockCardCount.Location = new System.Drawing.Point(136, 8);
			this.txtStockCardCount.Name = "txtStockCardCount";
			this.txtStockCardCount.Size = new System.Drawing.Size(200, 20);
			this.txtStockCardCount.TabIndex = 0;
			this.txtStockCardCount.Text = "0";
			this.txtStockCardCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblStockCardCount
			// 
			this.lblStockCardCount.Location = new System.Drawing.Point(8, 8);
			this.lblStockCardCount.Name = "lblStockCardCount";
			this.lblStockCardCount.Size = new System.Drawing.Size(120, 16);
			this.lblStockCardCount.TabIndex = 25;
			this.lblStockCardCount.Text = "Seçilecek Ürün Sayısı";
			// 
			// CfrmStockCardShortcutAutoGenerate
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 69);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtStockCardCount);
			this.Controls.Add(this.lblStockCardCount);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmStockCardShortcutAutoGenerate";
			this.Text = "Otomatik Ürün Seçimi";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Texts come from CRegional.StockCardShortcutAutoGenerate in a fixed order: 0 caption, 1
		/// count label.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			//
			int i = 0;
			//
			CCommon.SetObjectText(this, CRegional.StockCardShortcutAutoGenerate[i++]);
			CCommon.SetObjectText(lblStockCardCount, CRegional.StockCardShortcutAutoGenerate[i++]);
			//
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			int StockCardCount = CConverter.ToInt(txtStockCardCount.Text, null);
			// A zero count is rejected and the box is reset; a negative count passes this check,
			// the loop below adds no rows, and the table ends up cleared.
			if (StockCardCount == 0)
			{
				MessageBox.Show(this, CRegional.StockCardShortcutAutoGenerate_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtStockCardCount.Text = "0";
				txtStockCardCount.Focus();
				return;
			}
			//
			if (Table.DefaultView.Count > 0)
				if (MessageBox.Show(this, CRegional.StockCardShortcutAutoGenerate_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;
			//
			CDataProcesses.ClearRows(Table);
			//
			for(int i = 0; i < StockCardCount && i < dtStockCards.DefaultView.Count; i++)
			{
				// Each new row is added, filled and committed with EndCurrentEdit before the next
				// AddNew, so only one row is pending at a time.
				BindingContext[Table].AddNew();
				//
				DataRow Row = ((DataRowView)BindingContext[Table].Current).Row;
				// Numbers start at 1 and follow the loop; for a count of 5 with 3 cards in the
				// view, the rows get ShortcutNo 1, 2 and 3.
				Row["ShortcutNo"] = i + 1;
				Row["Barcode"] = dtStockCards.DefaultView[i]["Barcode"];
				Row["StockName"] = dtStockCards.DefaultView[i]["StockName"];
                Row["SpecialCode"] = dtStockCards.DefaultView[i]["SpecialCode"];
				//
				BindingContext[Table].EndCurrentEdit();
			}
			//
			DialogResult = DialogResult.OK;
			//
			Close();
		}

		/// <summary>
		/// The button also carries DialogResult.Cancel from the designer, and the table is left
		/// unchanged.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
