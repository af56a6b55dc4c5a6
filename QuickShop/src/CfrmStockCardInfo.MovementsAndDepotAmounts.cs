/*
 * Part of CfrmStockCardInfo that drives three areas of the stock card. The first is the components
 * toolbar: add, edit, delete and find rows in dtDetail, plus a button that rolls the component
 * prices, each times its amount, into the card's twelve price fields. The second is the movements
 * tab. It loads the sell, buy and stock receipt lines for the current barcode through FilterInfo
 * and totals the amounts per receipt type. The third is editing the depot amounts held in
 * dtDepotAmounts. Tabs are filled lazily the first time they are selected, using the shared Row,
 * Row_Copied, dtMaster and BindingContext.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Resources;

using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	public partial class CfrmStockCardInfo : CfrmBaseForm
	{
		#region CfrmBaseForm Methods
		
		/// <summary>
		/// Edit, delete and find do nothing when dtDetail's view is empty; new is always allowed.
		/// </summary>
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				CfrmProductComponentInfo.Show(this.BindingContext, dtDetail, true);
			}
			else if (Button == btnEdit) 
			{
				if (dtDetail.DefaultView.Count > 0)
					CfrmProductComponentInfo.Show(this.BindingContext, dtDetail, false);
			}
			else if (Button == btnDelete)
			{
				// After a Yes answer, deletes the view row at the current binding position, which
				// is the row the user has selected.
				if (dtDetail.DefaultView.Count > 0)
					if (MessageBox.Show(this, CRegional.StockCardInfo_Messages[17][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						dtDetail.DefaultView.Delete(this.BindingContext[dtDetail].Position);
			}
			else if (Button == btnFind)
			{
				if (dtDetail.DefaultView.Count > 0)
					CfrmFind.ShowFind(this.BindingContext, FindInfo, dtDetail, null);
			}
			else if (Button == btnSetPrice)
			{
				// All twelve totals are reset to zero first, so pressing the button again
				// recomputes them rather than adding onto the old values.
				Row["BuyPrice"] = 0;
				Row["BuyPrice2"] = 0;
				Row["BuyPrice3"] = 0;
				Row["SellPrice"] = 0;
				Row["SellPrice2"] = 0;
				Row["SellPrice3"] = 0;

				Row["WSBuyPrice"] = 0;
				Row["WSBuyPrice2"] = 0;
				Row["WSBuyPrice3"] = 0;
				Row["WSSellPrice"] = 0;
				Row["WSSellPrice2"] = 0;
				Row["WSSellPrice3"] = 0;

				// Each price becomes the sum of component price times Amount over the rows visible
				// in the view. Amount is stored as double, so it is unboxed to double before it is
				// converted to decimal. Example: components with BuyPrice 2.50 and Amount 3, and
				// BuyPrice 1.00 and Amount 2, give 7.50 + 2.00 = 9.50. An empty view leaves every
				// price at 0.
				for (int i = 0; i < dtDetail.DefaultView.Count; i++)
				{
					Row["BuyPrice"]		 = (decimal) Row["BuyPrice"]	 + (decimal) dtDetail.DefaultView[i]["BuyPrice"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["BuyPrice2"]	 = (decimal) Row["BuyPrice2"]	 + (decimal) dtDetail.DefaultView[i]["BuyPrice2"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["BuyPrice3"]	 = (decimal) Row["BuyPrice3"]	 + (decimal) dtDetail.DefaultView[i]["BuyPrice3"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["SellPrice"]	 = (decimal) Row["SellPrice"]	 + (decimal) dtDetail.DefaultView[i]["SellPrice"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["SellPrice2"]	 = (decimal) Row["SellPrice2"]	 + (decimal) dtDetail.DefaultView[i]["SellPrice2"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["SellPrice3"]	 = (decimal) Row["SellPrice3"]	 + (decimal) dtDetail.DefaultView[i]["SellPrice3"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];

					Row["WSBuyPrice"]	 = (decimal) Row["WSBuyPrice"]	 + (decimal) dtDetail.DefaultView[i]["WSBuyPrice"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["WSBuyPrice2"]	 = (decimal) Row["WSBuyPrice2"]	 + (decimal) dtDetail.DefaultView[i]["WSBuyPrice2"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["WSBuyPrice3"]	 = (decimal) Row["WSBuyPrice3"]	 + (decimal) dtDetail.DefaultView[i]["WSBuyPrice3"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["WSSellPrice"]	 = (decimal) Row["WSSellPrice"]	 + (decimal) dtDetail.DefaultView[i]["WSSellPrice"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["WSSellPrice2"]	 = (decimal) Row["WSSellPrice2"]	 + (decimal) dtDetail.DefaultView[i]["WSSellPrice2"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
					Row["WSSellPrice3"]	 = (decimal) Row["WSSellPrice3"]	 + (decimal) dtDetail.DefaultView[i]["WSSellPrice3"] * (decimal) (double) dtDetail.DefaultView[i]["Amount"];
				}

				// The computed totals are written to the price text boxes as currency strings so
				// the screen shows the new values.
				txtBuyPrice.Text	  = CConverter.ToCurrencyString((decimal) Row["BuyPrice"]);
				txtBuyPrice2.Text	  = CConverter.ToCurrencyString((decimal) Row["BuyPrice2"]);
				txtBuyPrice3.Text	  = CConverter.ToCurrencyString((decimal) Row["BuyPrice3"]);
				txtSellPrice.Text	  = CConverter.ToCurrencyString((decimal) Row["SellPrice"]);
				txtSellPrice2.Text	  = CConverter.ToCurrencyString((decimal) Row["SellPrice2"]);
				txtSellPrice3.Text	  = CConverter.ToCurrencyString((decimal) Row["SellPrice3"]);

				txtWSBuyPrice.Text	  = CConverter.ToCurrencyString((decimal) Row["WSBuyPrice"]);
				txtWSBuyPrice2.Text = CConverter.ToCurrencyString((decimal) Row["WSBuyPrice2"]);
				txtWSBuyPrice3.Text = CConverter.ToCurrencyString((decimal) Row["WSBuyPrice3"]);
				txtWSSellPrice.Text	  = CConverter.ToCurrencyString((decimal) Row["WSSellPrice"]);
				txtWSSellPrice2.Text	= CConverter.ToCurrencyString((decimal) Row["WSSellPrice2"]);
				txtWSSellPrice3.Text	= CConverter.ToCurrencyString((decimal) Row["WSSellPrice3"]);

				MessageBox.Show(this, "Fiyatlara ürün bileşenlerinin toplam fiyatları yansıtıldı !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void tlbComponents_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			this.ToolbarButtonClick(e.Button);
		}
		
		#endregion

		#region Movement Methods
		
		/// <summary>
		/// Each tab loads only on its first visit for a record: an unset grid source or an empty
		/// list marks it as not yet loaded, which avoids a repeated query on later visits. A null
		/// Row_Copied means there is no record to show, so nothing is loaded.
		/// </summary>
		private void tcTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((tcTabControl.SelectedTab == tpMovements) && (Row_Copied != null) && (dgSellReceiptsDetail.DataSource == null))
				LoadMovements();
		
			if ((tcTabControl.SelectedTab == tpBranchDepotAmounts) && (Row_Copied != null) && (ucBranchDepotAmounts.lvItems.Items.Count == 0))
				ucBranchDepotAmounts.FillItems((string) Row_Copied[dtMaster.Columns["Barcode"].Ordinal]);

			if ((tcTabControl.SelectedTab == tpDepotAmounts) && (Row_Copied != null) && (ucDepotAmounts.lvItems.Items.Count == 0))
				ucDepotAmounts.FillItems((string) Row_Copied[dtMaster.Columns["Barcode"].Ordinal]);
		}

		public void LoadMovements()
		{
			string SearchCriteria = FilterInfo.GetSearchCriteria();
			// Single quotes are doubled so the barcode can sit inside the SQL string literals
			// below; for example, A'B becomes A''B.
			string Barcode = Convert.ToString(Row_Copied[dtMaster.Columns["Barcode"].Ordinal]).Replace("'", "''");
			
			// Fiþ Detaylarý Yükleniyor

			CDataProcesses.FillDataTable(
				ref daDetails,
				ref dtSellReceiptsDetail,
				CTableInfos.SellReceiptsDetail_Movement, 
				CfrmReceipts.GetDetailQuery2(CReceiptProcessType.Sell, CDataProcesses.JoinFilters(SearchCriteria, "SellReceiptsDetail.Barcode = '" + Barcode + "'")));

			// The same daDetails adapter is reused for all three fills, one after another.
			CDataProcesses.FillDataTable(
				ref daDetails,
				ref dtBuyReceiptsDetail,
				CTableInfos.BuyReceiptsDetail_Movement, 
				CfrmReceipts.GetDetailQuery2(CReceiptProcessType.Buy, CDataProcesses.JoinFilters(SearchCriteria, "BuyReceiptsDetail.Barcode = '" + Barcode + "'")));

			CDataProcesses.FillDataTable(
				ref daDetails,
				ref dtStockReceiptsDetail,
				CTableInfos.StockReceiptsDetail_Movement, 
				CfrmStockReceipts.GetDetailQuery2(CDataProcesses.JoinFilters(SearchCriteria, "StockReceiptsDetail.Barcode = '" + Barcode + "'")));
			
			// Aktarma Ýþlemi

			dgSellReceiptsDetail.DataSource = dtSellReceiptsDetail;			
			// Column properties are applied after each DataSource assignment, once the grid has
			// the table's columns.
			CGrid.SetColumnProperties(dgSellReceiptsDetail, CTableInfos.SellReceiptsDetail_Movement);
			dgBuyReceiptsDetail.DataSource = dtBuyReceiptsDetail;			
			CGrid.SetColumnProperties(dgBuyReceiptsDetail, CTableInfos.BuyReceiptsDetail_Movement);
			dgStockReceiptsDetail.DataSource = dtStockReceiptsDetail;			
			CGrid.SetColumnProperties(dgStockReceiptsDetail, CTableInfos.StockReceiptsDetail_Movement);

			// Toplam Tutarýn Gösterilmesi

			string[] MasterTables = new string[] {
				"SellReceiptsMaster", "BuyReceiptsMaster", "StockReceiptsMaster"
			};
			// The four arrays run in parallel: index i picks matching master and detail tables,
			// the caption and the receipt type names.
			string[] DetailTables = new string[] {
				"SellReceiptsDetail", "BuyReceiptsDetail", "StockReceiptsDetail"
			};
			string[] Strings = new string[] {
				"Satış Fişleri", "Alış Fişleri", "Ürün Giriş / Çıkış Fişleri"
			};
			string[][][] ReceiptTypes = new string[][][] {
				CDefinitions.SellReceiptTypes, CDefinitions.BuyReceiptTypes, CDefinitions.StockReceiptTypes
			};

			lvAmountTotals.Items.Clear();
			// Each receipt family gets a bold header row with a dashed value, followed by one row
			// per receipt type that has movements.
			for (int i = 0; i < Strings.Length; i++)
			{
				ListViewItem Item = lvAmountTotals.Items.Add(Strings[i]);
				Item.SubItems.Add("----------------------");
				Item.Font = new Font(Item.Font.FontFamily, Item.Font.Size, FontStyle.Bold);
				for (int j = 0; j < ReceiptTypes[i].Length; j++)
				{
					// j is used directly as the ReceiptType code, so the position of each name in
					// ReceiptTypes must equal its code. The join to the master table lets
					// master-level conditions in SearchCriteria apply.
					object Obj = CDataProcesses.GetScalar(
						"SELECT SUM(" + DetailTables[i] + ".Amount) FROM " + 
						DetailTables[i] + " LEFT OUTER JOIN " + 
						MasterTables[i] + " ON " + MasterTables[i] + ".ReceiptNo = " + 
						DetailTables[i] + ".ReceiptNo" + " WHERE " + 
						CDataProcesses.JoinFilters(SearchCriteria, 
						MasterTables[i] + ".ReceiptType = " + j.ToString() + 
						" AND " + 
						DetailTables[i] + ".Barcode = '" + Barcode + "'"));
					// SUM over no matching rows returns NULL, so receipt types with no movements
					// for this barcode get no row.
					if (!CUtils.IsNull(Obj) && !Obj.Equals(""))
					{
						Item = lvAmountTotals.Items.Add(ReceiptTypes[i][j][CCommon.LanguageIndex]);
						Item.SubItems.Add(Obj.ToString());
					}
				}
			}

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, dtSellReceiptsDetail, false));

			CWindowsHelper.ResizeListViewColumns(lvAmountTotals, new int[] {100, 100});
		}
		
		/// <summary>
		/// The filter dialog receives LoadMovements as its callback, so applying a filter reloads
		/// the grids and the totals.
		/// </summary>
		public void MovementsToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnFilter)
			{
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(this.LoadMovements));
			}
		}
		
		private void tlbMovements_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			this.MovementsToolbarButtonClick(e.Button);
		}
		
		#endregion

		#region Depot Amounts Methods

		/// <summary>
		/// The focused list item's Tag holds the depot number. If dtDepotAmounts has no row for
		/// that depot yet, one is added with the depot number, the item text as its name and the
		/// card's barcode, and the binding moves to it. Otherwise the binding moves to the existing
		/// row.
		/// </summary>
		private void btnEditDepotAmounts_Click(object sender, EventArgs e)
		{
			if (ucDepotAmounts.lvItems.FocusedItem != null)
			{
				object DepotNo = ucDepotAmounts.lvItems.FocusedItem.Tag;
				int Position = CDataSearch.Search(dtDepotAmounts, "DepotNo", DepotNo);
				if (Position == -1)
				{
					this.BindingContext[dtDepotAmounts].AddNew();
					DataRow Row = (this.BindingContext[dtDepotAmounts].Current as DataRowView).Row;
					Row["DepotNo"] = DepotNo;
					Row["DepotName"] = ucDepotAmounts.lvItems.FocusedItem.Text;
					Row["Barcode"] = this.Row["Barcode"];
					// Moves the binding to the last row of the view, the row just added.
					this.BindingContext[dtDepotAmounts].Position = dtDepotAmounts.DefaultView.Count - 1;
				}
				else
					this.BindingContext[dtDepotAmounts].Position = Position;

				// Here Row is the form's stock card field, not the local variables of the same
				// name in the inner blocks. Only a true result from the dialog refreshes the list
				// item.
				if (CfrmDepotAmountInfo.Show(this.BindingContext, dtDepotAmounts, ucDepotAmounts.lvItems.FocusedItem.Text, (string) Row["Barcode"], (string) Row["StockName"]))
				{
					DataRow Row = (this.BindingContext[dtDepotAmounts].Current as DataRowView).Row;
					// Rewrites the focused list item from the current depot amount row, the one
					// the dialog edited.
					ucDepotAmounts.SetItemInfo(ucDepotAmounts.lvItems.FocusedItem, (int) Row["DepotNo"], (string) Row["DepotName"], Row);
				}
			}
		}

		/// <summary>
		/// Double-clicking a depot row does the same as the edit button; the handler ignores its
		/// null arguments.
		/// </summary>
		private void ucDepotAmounts_Items_DoubleClick(object sender, EventArgs e)
		{
			this.btnEditDepotAmounts_Click(null, null);
		}

		#endregion
	}
}
