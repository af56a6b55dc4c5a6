using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuickShop.Tests
{
	public class CurrencyPricesTests
	{
		/// <summary>
		/// The currency prices list lays out its four price columns after the currency's
		/// number, code and name: a click on each price cell lands on that column.
		/// </summary>
		[Fact]
		public void CurrencyPricesGridShowsThePriceColumns()
		{
			CTestDatabase.OpenAsSa();
			CDataProcesses.GetScalar("INSERT INTO Currencies (CurrencyNo, CurrencyCode, CurrencyName) VALUES (1, 'USD', 'ABD DOLARI')");

			using (CfrmCurrencyPrices Form = new CfrmCurrencyPrices(false, false, 1))
			{
				((Form)Form).Show();
				DataGrid Grid = (DataGrid)typeof(CfrmCurrencyPrices).GetField("dgDataGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
				for (int i = 3; i < 7; i++)
				{
					Rectangle Cell = Grid.GetCellBounds(0, i);
					Assert.Equal(i, Grid.HitTest(Cell.X + Cell.Width / 2, Cell.Y + Cell.Height / 2).Column);
				}
			}
		}
	}
}
