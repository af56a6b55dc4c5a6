/*
 * Lets the user type a barcode and add the matching stock card to a print table the caller owns,
 * one entry at a time. The Add button checks the text, refuses a barcode already in the target
 * table, looks it up among stock cards and passes it to CfrmBarcodePrint.AddRow with a quantity of
 * 1. The form stays open after each add and clears the box for the next entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmBarcodePrintQuickStockCardSelection.
	/// </summary>
	public class CfrmBarcodePrintQuickStockCardSelection:CfrmBaseForm
	{
		public TextBox txtBarcode;
		private Label lblBarcode;
		private Button btnClose;
		private Button btnAdd;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Container components=null;
		private CBarcodePrinter BarcodePrinter;
		private DataTable Table,dtStockCards;
		public CfrmBarcodePrintQuickStockCardSelection(BindingContext BindingContext,CBarcodePrinter BarcodePrinter,DataTable Table,DataTable dtStockCards)
		{
			InitializeComponent();
			// Replaces the form's own binding context with the caller's; the same object is later
			// passed to AddRow.
			this.BindingContext=BindingContext;
			this.BarcodePrinter=BarcodePrinter;
			this.Table=Table;
			this.dtStockCards=dtStockCards;
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtBarcode = new TextBox();
			this.lblBarcode = new Label();
			this.btnClose = new Button();
			this.btnAdd = new Button();
			base.SuspendLayout();
			this.txtBarcode.Location = new System.Drawing.Point(136, 8);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.Size = new System.Drawing.Size(200, 20);
			this.txtBarcode.TabIndex = 0;
			this.txtBarcode.Text = "";
			this.lblBarcode.Location = new System.Drawing.Point(8, 8);
			this.lblBarcode.Name = "lblBarcode";
			this.lblBarcode.Size = new System.Drawing.Size(120, 16);
			this.lblBarcode.TabIndex = 80;
			this.lblBarcode.Text = "Barkodu / Kodu";
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(264, 40);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.btnAdd.Location = new System.Drawing.Point(184, 40);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(72, 24);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "&Ekle";
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			base.AcceptButton = this.btnAdd;
			base.CancelButton = this.btnClose;
			base.ClientSize = new System.Drawing.Size(344, 69);
			base.Controls.Add(this.txtBarcode);
			base.Controls.Add(this.lblBarcode);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.btnAdd);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "CfrmBarcodePrintQuickStockCardSelection";
			this.Text = "Hızlı Ürün Seçimi";
			base.ResumeLayout(false);
		}

		public override void SetLanguage()
		{
			base.SetLanguage();
			int i=0;
			// The title takes entry 0 and the label entry 1 of this form's text list.
			CCommon.SetObjectText(this,CRegional.BarcodePrintQuickStockCardSelection[i++]);
			CCommon.SetObjectText(this.lblBarcode,CRegional.BarcodePrintQuickStockCardSelection[i++]);
			CCommon.SetObjectText(this.btnAdd,CRegional.CommonButtons[7]);
			CCommon.SetObjectText(this.btnClose,CRegional.CommonButtons[3]);
		}
		private void btnAdd_Click(object sender, EventArgs e)
		{
			string Barcode=this.txtBarcode.Text.Trim();
			if(string.IsNullOrEmpty(Barcode))
			{
				MessageBox.Show
				(
					this,
					CRegional.BarcodePrintQuickStockCardSelection_Messages[0][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
				);
				this.txtBarcode.Focus();
				return;
			}
			// A barcode already in the target table is refused, so this form never adds the same
			// barcode twice.
			if(CDataSearch.Search(this.Table,"Barcode",Barcode)!=-1)
			{
				MessageBox.Show
				(
					this,
					CRegional.BarcodePrintQuickStockCardSelection_Messages[1][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
				);
				this.txtBarcode.Text="";
				this.txtBarcode.Focus();
				return;
			}
			// Row is read through dtStockCards.DefaultView below, so it is treated as a position
			// in that view; -1 means no match.
			int Row=CDataSearch.Search(this.dtStockCards,"Barcode",Barcode);
			if(Row==-1)
			{
				MessageBox.Show
				(
					this,
					CRegional.BarcodePrintQuickStockCardSelection_Messages[2][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
				);
				this.txtBarcode.Text="";
				this.txtBarcode.Focus();
				return;
			}
			// Passes the stored Barcode value rather than the typed text.
			CfrmBarcodePrint.AddRow(this.BindingContext,this.Table,this.dtStockCards,this.dtStockCards.DefaultView[Row]["Barcode"].ToString(),1);
			this.txtBarcode.Text="";
			this.txtBarcode.Focus();
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
