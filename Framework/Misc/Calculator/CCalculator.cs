/*
 * Opens a calculator form built from the given exchange list and close handler, either modeless
 * via Show or modal over an owner via ShowDialog.
 */
using System;
using System.Windows.Forms;
namespace Framework.Misc.Calculator
{
	public class CCalculator
	{
		public static void Show(CCalculatorExchangeCollection Exchanges, EventHandler OnClosed)
		{
			new CCalculatorForm(Exchanges, OnClosed).Show();
		}
		public static void ShowDialog(IWin32Window owner, CCalculatorExchangeCollection Exchanges, EventHandler OnClosed)
		{
			new CCalculatorForm(Exchanges, OnClosed).ShowDialog(owner);
		}
	}
}
