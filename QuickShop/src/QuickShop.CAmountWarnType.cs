/*
 * How often an amount warning is shown: never, once, or every time.
 */
namespace QuickShop
{
	public enum CAmountWarnType
	{
		DontWarn,
        WarnOneTime,
        WarnEveryTime
	}
}
