/*
 * Features a license can grant, one member per right. Members are numbered from 0 in declaration
 * order, so reordering them changes their values.
 */
namespace QuickShop
{
	public enum CLicenseRight
	{
		QuickScreen,
		Personnel,
		BankAccount,
		IncomeExpense,
		Cheque,
		Prize,
		Currency,
		BarcodePrint,
		Branch,
		DataTransfer,
		ImageSlider,
		Report,
		ReportDataTransfer,
		ReportDesign,
		TableProcesses,
		DatabaseEmpty,
		LocalData,
		PriceScreen,
		Parts,
		BatchProcesses,
        AutomaticReportSend
	}
}
