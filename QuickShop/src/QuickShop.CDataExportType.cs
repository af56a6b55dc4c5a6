/*
 * Data export scopes, from everything to various stock info subsets or definitions.
 */
namespace QuickShop
{
	#region Enumlar
	public enum CDataExportType
	{
		All,
		AllStockInfo,
		StockInfo,
		FilteredStockInfo,
		RetailStockInfo,
		WSStockInfo,
		RetailWSStockInfo,
		Definitions
	}
	#endregion
}
