/*
 * Recursively walks a control's children, giving every nested NumericUpDown a range from zero to
 * Decimal.MaxValue.
 */
using System;
using System.Windows.Forms;

namespace QuickShop
{
	public partial class CfrmReceiptPrintSettingInfo : CfrmBaseForm
	{
		private void SetMaximumValues(Control Control)
		{
			for (int Counter = 0; Counter < Control.Controls.Count; Counter++)
			{
				if (Control.Controls[Counter] is NumericUpDown)
				{
					(Control.Controls[Counter] as NumericUpDown).Minimum = 0;
					(Control.Controls[Counter] as NumericUpDown).Maximum = Decimal.MaxValue;
				}

				// Recursing into any child that has children reaches inputs inside nested
				// containers.
				if (Control.Controls[Counter].Controls.Count > 0)
					SetMaximumValues(Control.Controls[Counter]);
			}
		}
	}
}
