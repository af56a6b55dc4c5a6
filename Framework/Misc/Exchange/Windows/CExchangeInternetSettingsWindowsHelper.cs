/*
 * Shows the settings dialog modally over the main form and returns true only when it closes with
 * OK, disposing the form either way.
 */
using Framework.Windows;

namespace Framework.Misc.Exchange.Windows
{
	public static class CExchangeInternetSettingsWindowsHelper
	{
		public static bool Show(CExchangeInternetSettings Settings)
		{
			using (CSettingsForm SettingsForm = new CSettingsForm(Settings))
			{
				return SettingsForm.ShowDialog(CWindowsHelper.MainForm) == System.Windows.Forms.DialogResult.OK;
			}
		}
	}
}
