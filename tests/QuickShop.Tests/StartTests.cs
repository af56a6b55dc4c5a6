/*
 * Checks that CCommon's static constructor loads the settings, barcode control and table
 * catalogue, and that the copied empty test database opens with branches and depots.
 */
using System.Runtime.CompilerServices;
using Xunit;

namespace QuickShop.Tests
{
	public class StartTests
	{
		[Fact]
		public void CommonStartLoadsSettingsAndFillsTheCatalogue()
		{
			// Runs CCommon's static constructor if it has not run yet; it runs at most once per
			// app domain.
			RuntimeHelpers.RunClassConstructor(typeof(CCommon).TypeHandle);
			Assert.NotNull(CCommon.ProgramSettings);
			Assert.NotNull(CCommon.bcBarcodeControl);
			Assert.NotEmpty(CTableInfos.StockCards.Fields);
		}

		[Fact]
		public void TheCopiedEmptyDatabasePassesTheVersionCheckAndLoadsItsBranch()
		{
			CTestDatabase.Open();
			Assert.True(CCommon.dtBranches.Rows.Count > 0);
			Assert.True(CCommon.dtDepots.Rows.Count > 0);
		}
	}
}
