	/*
	 * Edits one product-component row in a DataTable owned by the caller, through the caller's
	 * BindingContext, so the form and the caller share the same current row. Barcode, name and
	 * amount text boxes are bound to the table, and Row points at the row being edited.
	 * ControlBarcode checks the barcode for duplicates and looks it up in StockCards, then copies
	 * the name and prices into Row. ControlValues checks the amount. OnClosed commits the pending
	 * edit on OK and cancels it otherwise, while btnNew commits the current row and starts another
	 * without closing the form.
	 */
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Windows.Forms;
	using Bokai.Barcodes;
	using Framework.Data;
	using Framework.Exception;
	using Framework.Exception.Windows;
	using Framework.Utils;
	using Framework.Windows;

	namespace QuickShop
	{
		public partial class CfrmProductComponentInfo : CfrmBaseForm
		{
			/// <summary>
			/// Supplied by the caller and edited in place.
			/// </summary>
			private DataTable Table;
			/// <summary>
			/// Always the row under the binding position, so the checks and the price copies act on
			/// the same record the text boxes show.
			/// </summary>
			private DataRow Row;

			public CfrmProductComponentInfo(BindingContext BindingContext, DataTable Table, bool NewRecord)
			{
				InitializeComponent();

				// Set before NewRecord so that AddNew and EndCurrentEdit run on the caller's
				// currency manager, not on a fresh one.
				this.BindingContext = BindingContext;
				this.Table = Table;

				if (NewRecord)
					this.NewRecord();
				// Must follow NewRecord, because OnCreateForm binds the text boxes and then reads
				// the current row. After AddNew that current row is the new one.
				OnCreateForm();
			}

			public override void SetLanguage()
			{
				base.SetLanguage();

				int index = 0;
				CCommon.SetObjectText(this, CRegional.ProductComponentInfo[index++]); // Ürün Bileşen Bilgisi
				CCommon.SetObjectText(lblBarcode, CRegional.ProductComponentInfo[index++]); // Barkodu / Kodu
				CCommon.SetObjectText(lblStockName, CRegional.ProductComponentInfo[index++]); // Ürün Adı
				CCommon.SetObjectText(lbAmount, CRegional.ProductComponentInfo[index++]); // Miktarı
				CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]); // &Tamam
				CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]); // İ&ptal
				CCommon.SetObjectText(btnNew, CRegional.CommonButtons[4]); // &Yeni
			}

			public static bool Show(BindingContext BindingContext, DataTable Table, bool NewRecord)
			{
				using (CfrmProductComponentInfo frmProductComponentInfo = new CfrmProductComponentInfo(BindingContext, Table, NewRecord))
				{
					return frmProductComponentInfo.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
				}
			}

			public void SetOrderNo()
			{
				// The OrderNo default must be set before AddNew so the new row takes it. For
				// example, if the highest OrderNo is 3, the next added row gets 4.
				Table.Columns["OrderNo"].DefaultValue = CDataSearch.GetMaxValue(Table, "OrderNo") + 1;
			}

			private void OnCreateForm()
			{
				// Set Language
				SetLanguage();

				CBinding.SetDataBinding(txtBarcode, "Text", Table, "Barcode");
				CBinding.SetDataBinding(txtStockName, "Text", Table, "StockName");
				CBinding.SetDataBinding(txtAmount, "Text", Table, "Amount");

				// Set Current Instance
				if (Table.DefaultView.Count > 0)
					Row = (this.BindingContext[Table].Current as DataRowView).Row;
			}

			protected override void OnClosed(EventArgs e)
			{
				base.OnClosed(e);

				// OK commits the pending row. Any other result discards only the current edit,
				// because rows committed earlier by btnNew stay in the table.
				if (DialogResult == DialogResult.OK)
					AcceptEdit();
				else
					this.BindingContext[Table].CancelCurrentEdit();
			}

			protected override void OnKeyDown(KeyEventArgs e)
			{
				base.OnKeyDown(e);

				if (e.Control)
				{
					switch (e.KeyCode)
					{
						case Keys.U:
							{
								if (btnChooseStockCard.Enabled)
									btnChooseStockCard.PerformClick();
								break;
							}
					}
				}
			}

			/// <summary>
			/// Rejects a zero amount. It reads the bound Row value, not the text box.
			/// </summary>
			private bool ControlValues()
			{
				// Miktarı
				if ((double)Row["Amount"] == 0)
				{
					MessageBox.Show(this, CRegional.ProductComponentInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtAmount.Focus();
					return false;
				}
				return true;
			}

			/// <summary>
			/// Returns true only when the barcode is non-blank, is not used by another row, is
			/// found in StockCards and its fields were copied without an exception. The flags
			/// choose what to copy: the name, the twelve price columns, or a refresh of the amount
			/// box from Row.
			/// </summary>
			private bool ControlBarcode(bool SetStockName, bool SetPrices, bool SetOtherInfos)
			{
				bool Found = false;

				if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
				{
					// Allow to not duplicate
					int index = CDataSearch.Search(Table, "Barcode", (string)Row["Barcode"]);
					if (index != -1 && index != this.BindingContext[Table].Position)
					{
						MessageBox.Show(this, CRegional.ProductComponentInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtBarcode.Focus();
						return false;
					}

					OleDbCommand dCmd = new OleDbCommand(@"SELECT StockCards.StockName, StockCards.StockCardType, StockCards.BuyPrice, StockCards.BuyPrice2, StockCards.BuyPrice3, StockCards.SellPrice, StockCards.SellPrice2, StockCards.SellPrice3, StockCards.WSBuyPrice, StockCards.WSBuyPrice2, StockCards.WSBuyPrice3, StockCards.WSSellPrice, StockCards.WSSellPrice2, StockCards.WSSellPrice3 FROM StockCards WHERE Barcode = ?", CCommon.Connection);
					dCmd.Parameters.AddWithValue("Barcode", txtBarcode.Text.Trim());
					OleDbDataReader dreader = dCmd.ExecuteReader();
					if (dreader.Read())
					{
						Found = true;

						try
						{
							if (SetStockName)
							{
								txtStockName.Text = (string)dreader["StockName"];
								Row["StockName"] = txtStockName.Text;
							}
							if (SetPrices)
							{

								Row["BuyPrice"] = CConverter.ToDecimal(dreader["BuyPrice"]);
								Row["BuyPrice2"] = CConverter.ToDecimal(dreader["BuyPrice2"]);
								Row["BuyPrice3"] = CConverter.ToDecimal(dreader["BuyPrice3"]);
								Row["SellPrice"] = CConverter.ToDecimal(dreader["SellPrice"]);
								Row["SellPrice2"] = CConverter.ToDecimal(dreader["SellPrice2"]);
								Row["SellPrice3"] = CConverter.ToDecimal(dreader["SellPrice3"]);
								Row["WSBuyPrice"] = CConverter.ToDecimal(dreader["WSBuyPrice"]);
								Row["WSBuyPrice2"] = CConverter.ToDecimal(dreader["WSBuyPrice2"]);
								Row["WSBuyPrice3"] = CConverter.ToDecimal(dreader["WSBuyPrice3"]);
								Row["WSSellPrice"] = CConverter.ToDecimal(dreader["WSSellPrice"]);
								Row["WSSellPrice2"] = CConverter.ToDecimal(dreader["WSSellPrice2"]);
								Row["WSSellPrice3"] = CConverter.ToDecimal(dreader["WSSellPrice3"]);
							}
							if (SetOtherInfos)
								txtAmount.Text = Row["Amount"].ToString();
						}
						catch (System.Exception ex)
						{
							Found = false;
							CExceptionWindowsHelper.Show(ex);
						}
					}
					else
					{
						// The reader is closed before the stock-card dialog opens, and the barcode
						// and name are cleared in both the boxes and Row, so the row cannot keep
						// an unknown barcode.
						dreader.Close();
						CfrmStockCards.ShowNotFoundNewStockCard(txtBarcode.Text.Trim());
						txtBarcode.Text = "";
						txtStockName.Text = "";
						// Set Row
						Row["Barcode"] = "";
						Row["StockName"] = "";
					}

					// If dreader is not closed then close it
					if (!dreader.IsClosed)
						dreader.Close();

					dCmd.Dispose();
				}
				else
				{
					MessageBox.Show(this, CRegional.ProductComponentInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtBarcode.Focus();
				}

				return Found;
			}

			private void btnOk_Click(System.Object sender, System.EventArgs e)
			{
				// Short-circuit: the amount is checked only after the barcode passes. Setting
				// DialogResult to OK makes OnClosed commit the row.
				if (ControlBarcode(SetStockName: true, SetPrices: true, SetOtherInfos: false) && ControlValues())
				{
					DialogResult = DialogResult.OK;
					Close();
				}
			}

			private void btnCancel_Click(System.Object sender, System.EventArgs e)
			{
				DialogResult = DialogResult.Cancel;
				Close();
			}

			private void txtBarcode_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
			{
				// Enter on a non-blank barcode is consumed and runs the full lookup. Moving focus
				// to the amount box also raises txtBarcode_Leave, which runs the lookup again.
				if (e.KeyChar == '\r' && !string.IsNullOrEmpty(txtBarcode.Text.Trim()))
				{
					e.Handled = true;
					if (ControlBarcode(SetStockName: true, SetPrices: true, SetOtherInfos: true))
						txtAmount.Focus();
				}
			}

			private void txtAmount_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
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
				this.BindingContext[Table].EndCurrentEdit();
			}

			/// <summary>
			/// The steps must run in this order. Committing first lets SetOrderNo count the
			/// finished row in its maximum, and the default must exist before AddNew.
			/// </summary>
			private void NewRecord()
			{
				// Accept Edit
				AcceptEdit();

				// Set Order No
				SetOrderNo();

				// Add New
				this.BindingContext[Table].AddNew();
				Row = (this.BindingContext[Table].Current as DataRowView).Row;
				txtBarcode.Focus();
				txtStockName.Text = "";
			}

			private void btnNew_Click(System.Object sender, System.EventArgs e)
			{
				// The name is not copied here, because an earlier lookup already set it. If both
				// checks pass, the row is committed and a blank one is added.
				if (ControlBarcode(SetStockName: false, SetPrices: true, SetOtherInfos: false) && ControlValues())
					NewRecord();
			}

			private void txtBarcode_Leave(System.Object sender, System.EventArgs e)
			{
				if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
				{
					ControlBarcode(SetStockName: true, SetPrices: true, SetOtherInfos: true);
				}
				else
				{
					txtStockName.Text = "";
					// A cleared barcode also clears the stored name, so the row holds no name
					// without a barcode.
					Row["StockName"] = "";
				}
			}

			private void btnChooseStockCard_Click(System.Object sender, System.EventArgs e)
			{
				DataRow dr = CfrmChooseStockCard.Show();
				if (dr is object)
				{
					txtBarcode.Focus();
					// Row is written directly because ControlBarcode's duplicate search reads
					// Row["Barcode"], not the text box.
					Row["Barcode"] = dr["Barcode"];
					txtBarcode.Text = dr["Barcode"].ToString();
					ControlBarcode(true, true, true);
				}
			}
		}
	}
