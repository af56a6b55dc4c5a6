using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Framework.Compression;
using Xunit;
using static QuickShop.Tests.CTestDatabase;

namespace QuickShop.Tests
{
	/// <summary>
	/// The filter dialog (CfrmFilter) as the stock card jobs open it: the filtered stock card
	/// export, and batch price change and batch stock card change on the filtered list.
	/// </summary>
	public class FilterAndBatchChangeTests
	{
		#region Helpers

		/// <summary>
		/// Runs a job of the program's own code and answers the modal windows it opens: the filter
		/// dialog is filled by Filter and closed with its OK button, the others (questions, the
		/// save dialog) are answered with their accept button.
		/// </summary>
		private static void AnswerDialogs(Action<Form> Filter, Action Job)
		{
			HashSet<Form> Answered = new HashSet<Form>();
			using (Timer Timer = new Timer { Interval = 200 })
			{
				// The answer is posted, so the tick returns before the dialogs that it opens in turn.
				Timer.Tick += (sender, e) =>
				{
					foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(Form => Form.Modal && Form.Visible && Answered.Add(Form)).ToArray())
						Dialog.BeginInvoke(new Action(() =>
						{
							if (Dialog is CfrmFilter) Filter(Dialog);
							if (Dialog.AcceptButton != null) Dialog.AcceptButton.PerformClick(); else Dialog.Close();
						}));
				};
				Timer.Start();
				Job();
			}
		}

		/// <summary>
		/// The filter dialog's row of the field: only that row is ticked, and Value is typed or
		/// chosen (a list by its position) into the row's editor.
		/// </summary>
		private static Action<Form> FilterOn(string FieldName, object Value)
		{
			return delegate(Form Filter)
			{
				ArrayList Items = ((CSearchInfo)GetField(Filter, "SearchInfo")).SearchItems;
				for (int i = 0; i < Items.Count; i++)
				{
					bool Chosen = ((CSearchItem)Items[i]).FieldInfo.FieldName == FieldName;
					((CheckBox)((ArrayList)GetField(Filter, "CheckBoxControls"))[i]).Checked = Chosen;
					if (!Chosen) continue;
					Control Editor = (Control)((ArrayList)GetField(Filter, "ValueControls"))[i];
					if (Editor is ComboBox) ((ComboBox)Editor).SelectedIndex = (int)Value; else Editor.Text = (string)Value;
					Editor.DataBindings[0].WriteValue();
				}
			};
		}

		private static void AddStockCard(string Barcode, string StockName, byte StockCardType, decimal SellPrice)
		{
			Insert(CTableInfos.StockCards, "Barcode", Barcode, "StockName", StockName, "StockName2", "", "StockCardType", StockCardType, "SellPrice", SellPrice, "UnitNo", 1, "Active", true);
		}

		/// <summary>
		/// A fresh database with three cards (two named K...) behind the main window, and an SA
		/// user whose rights are all on.
		/// </summary>
		private static void Open()
		{
			CTestDatabase.OpenAsSa();
			CCommon.SystemSettings = CSystemSettings.Load();
			CDataProcesses.ExecuteNonQuery("INSERT INTO Units (UnitNo, UnitName) VALUES (1, 'Adet')");
			AddStockCard("111", "Kalem", 0, 5m);
			AddStockCard("222", "Kitap", 1, 8m);
			AddStockCard("333", "Silgi", 0, 3m);
		}

		/// <summary>
		/// Shows the batch form, filters its filtered list on names beginning with K and presses
		/// Değiştir (the question answered Yes).
		/// </summary>
		private static void ChangeFilteredCards(Form Batch, Action<Form> SetChange)
		{
			Batch.Show();
			((TabControl)Batch.Controls.Find("tcStockCards", true)[0]).SelectedTab = (TabPage)Batch.Controls.Find("tpFilteredStockCards", true)[0];
			AnswerDialogs(FilterOn("StockName", "K"), ((Button)Batch.Controls.Find("btnFilter", true)[0]).PerformClick);
			Assert.Equal(2, ((DataTable)GetField(Batch, "dtFilteredStockCards")).Rows.Count);
			SetChange(Batch);
			AnswerDialogs(null, ((Button)Batch.Controls.Find("btnChange", true)[0]).PerformClick);
		}

		#endregion

		[Fact]
		public void FilteredStockCardExportTakesTheCardsOfTheFilter()
		{
			Open();
			using (CfrmDataExport Export = new CfrmDataExport(CDataExportType.FilteredStockInfo))
			{
				// Shown, it is the first open window, which owns the filter dialog.
				Export.Show();
				AnswerDialogs(FilterOn("StockCardType", 1), () => Invoke(Export, "btnExport_Click", null, EventArgs.Empty));
				Assert.False(Export.IsDisposed);
			}

			string[] Files = Directory.GetFiles(Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, "Exports"), "*.zip");
			Assert.Single(Files);
			DataSet Exported = new DataSet();
			Exported.ReadXml(CCompression.DeCompressFile(Files[0], Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, "Unzipped"), true, null)[0]);
			Assert.Equal(new[] { "222" }, Exported.Tables["StockCards"].Rows.Cast<DataRow>().Select(Row => (string)Row["Barcode"]).ToArray());
		}

		[Fact]
		public void BatchPriceChangeRaisesThePricesOfTheFilteredCards()
		{
			Open();
			using (CfrmBatchPriceChange Batch = new CfrmBatchPriceChange())
			{
				ChangeFilteredCards(Batch, delegate(Form Form)
				{
					((TabControl)Form.Controls.Find("tpChangeTypes", true)[0]).SelectedTab = (TabPage)Form.Controls.Find("tpIncreaseDecrease", true)[0];
					((CheckBox)Form.Controls.Find("chkIncreaseDecrease_SellPrice", true)[0]).Checked = true;
					Batch.txtIncreaseDecrease_Ratio.Text = "10";
				});
			}

			Assert.Equal(5.5m, CDataProcesses.GetScalar("SELECT SellPrice FROM StockCards WHERE Barcode = '111'"));
			Assert.Equal(8.8m, CDataProcesses.GetScalar("SELECT SellPrice FROM StockCards WHERE Barcode = '222'"));
			Assert.Equal(3m, CDataProcesses.GetScalar("SELECT SellPrice FROM StockCards WHERE Barcode = '333'"));
		}

		[Fact]
		public void BatchStockCardChangeCopiesTheTickedFieldToTheFilteredCards()
		{
			Open();
			using (CfrmBatchStockCardChange Batch = new CfrmBatchStockCardChange())
			{
				ChangeFilteredCards(Batch, delegate(Form Form)
				{
					((CheckBox)Form.Controls.Find("chkStockName2_", true)[0]).Checked = true;
					Batch.txtStockName2.Text = "Kırtasiye";
					Batch.txtStockName2.DataBindings["Text"].WriteValue();
				});
			}

			Assert.Equal(2, Convert.ToInt32(CDataProcesses.GetScalar("SELECT COUNT(*) FROM StockCards WHERE StockName2 = 'Kırtasiye' AND Barcode IN ('111', '222')")));
			Assert.Equal("", CDataProcesses.GetScalar("SELECT StockName2 FROM StockCards WHERE Barcode = '333'"));
		}

		[Fact]
		public void BatchStockCardChangeOnASortedListCopiesTheTickedFieldToEveryFilteredCard()
		{
			Open();
			using (CfrmBatchStockCardChange Batch = new CfrmBatchStockCardChange())
			{
				ChangeFilteredCards(Batch, delegate(Form Form)
				{
					// As a click on the name column's header twice: Kitap comes first and is the
					// template under the cursor.
					((DataTable)GetField(Form, "dtFilteredStockCards")).DefaultView.Sort = "StockName DESC";
					((CheckBox)Form.Controls.Find("chkStockName2_", true)[0]).Checked = true;
					Batch.txtStockName2.Text = "Kırtasiye";
					Batch.txtStockName2.DataBindings["Text"].WriteValue();
				});
			}

			Assert.Equal("Kırtasiye", CDataProcesses.GetScalar("SELECT StockName2 FROM StockCards WHERE Barcode = '111'"));
			Assert.Equal("Kırtasiye", CDataProcesses.GetScalar("SELECT StockName2 FROM StockCards WHERE Barcode = '222'"));
		}
	}
}
