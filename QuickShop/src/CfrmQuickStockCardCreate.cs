	/*
	 * Lists stock-card rows that are created in bulk from the template row drStockCards. New rows
	 * get a barcode derived from the last listed row's barcode, or from the template's barcode
	 * when the list is empty. New and Edit open CfrmQuickStockCardCreateInfo modally and pass it
	 * this form's BindingContext, so that form edits the grid's current row. Double-clicking the
	 * grid acts like Edit, and Delete removes the row at the binding position after confirmation.
	 */
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.OleDb;
	using System.Windows.Forms;
	using Framework.Data;
	using Framework.Exception;
	using Framework.Exception.Windows;
	using Framework.Globalization;
	using Framework.Utils;
	using Framework.Windows.DataGrid;
	using Framework.Windows.PictureBox;

	namespace QuickShop
	{
		public partial class CfrmQuickStockCardCreate : CfrmBaseForm
		{
			private OleDbDataAdapter DataAdapter;
			private DataTable Table;

			private DataRow drStockCards;
			private DataTable dtColors;
			private DataTable dtSizes;

			public CfrmQuickStockCardCreate(OleDbDataAdapter DataAdapter, DataTable Table, DataRow drStockCards, DataTable dtColors, DataTable dtSizes)
			{
				InitializeComponent();

				this.DataAdapter = DataAdapter;
				this.Table = Table;
				this.drStockCards = drStockCards;
				this.dtColors = dtColors;
				this.dtSizes = dtSizes;

				OnCreateForm();
			}

			public override void SetLanguage()
			{
				base.SetLanguage();

				int index = 0;
				CCommon.SetObjectText(this, CRegional.QuickStockCardCreate[index++]); // Hızlı Ürün Oluşturma
			}

			private void OnCreateForm()
			{
				// Set Language
				SetLanguage();

				dgDataGrid.DataSource = Table;
				CGrid.SetColumnProperties(dgDataGrid, CTableInfos.StockCards);
			}

			private void dgDataGrid_DoubleClick(System.Object sender, System.EventArgs e)
			{
				ToolbarButtonClick(btnEdit);
			}

			public void ShowForm()
			{
				// Passing this.BindingContext makes the info form work on the same currency
				// manager, and so on the row that AddNew just created or the one selected in the
				// grid.
				using (CfrmQuickStockCardCreateInfo frmQuickStockCardCreateInfo = new CfrmQuickStockCardCreateInfo(this.BindingContext, DataAdapter, Table, drStockCards, dtColors, dtSizes))
				{
					frmQuickStockCardCreateInfo.ShowDialog(this);
				}
			}

			public override void ToolbarButtonClick(ToolBarButton Button)
			{
				if (Button == btnNew)
				{
					DataRow dr = drStockCards;
					if (Table.DefaultView.Count > 0)
					{
						// The last row in the view, rather than the template, becomes the base for
						// the increment, so barcodes continue in sequence.
						dr = (Table.DefaultView[Table.DefaultView.Count - 1]).Row;
					}
					string NextBarcode = "";

					// A blank base barcode leaves the default empty.
					if (!string.IsNullOrEmpty((string)dr["Barcode"]))
						NextBarcode = CfrmStockCardInfo.IncreaseBarcode((string)dr["Barcode"], (Bokai.Barcodes.BarcodeType)((byte)drStockCards["BarcodeType"] + 1));

					// Set before AddNew so the new row takes the derived barcode as its default.
					Table.Columns["Barcode"].DefaultValue = NextBarcode;

					this.BindingContext[Table].AddNew();
					ShowForm();
				}
				else if (Button == btnEdit)
				{
					if (Table.DefaultView.Count > 0)
						ShowForm();
				}
				else if (Button == btnDelete)
				{
					if (Table.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.QuickStockCardCreate_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						Table.DefaultView.Delete(this.BindingContext[Table].Position);
				}
				else if (Button == btnClose)
				{
					Close();
				}
			}

			private void tlbToolbar_ButtonClick(System.Object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
			{
				ToolbarButtonClick(e.Button);
			}
		}
	}
