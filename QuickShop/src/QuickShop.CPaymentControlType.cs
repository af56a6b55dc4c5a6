/*
 * Payment check behavior: don't warn, warn, or stop the process.
 */
namespace QuickShop
{
	public enum CPaymentControlType
	{
		DontWarn,
		Warn,
		StopProcess
	}
}
