using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Framework.Misc.ExternalTool
{
	public class CExternalToolHelper
	{
		/// <summary>
		/// The tool definitions dialog; OnApply runs each time the changes are saved.
		/// </summary>
		public static void Show(CExternalToolSettings Settings, EventHandler OnApply)
		{
			using (CExternalToolsForm Form = new CExternalToolsForm(Settings, OnApply))
			{
				Form.ShowDialog();
			}
		}

		/// <summary>
		/// Starts the tool through the shell, so FileName may also be a document or a web address;
		/// a failure is shown to the user.
		/// </summary>
		public static void RunTool(CExternalToolSettings Settings, CExternalToolInfo Tool)
		{
			try
			{
				ProcessStartInfo StartInfo = new ProcessStartInfo(Tool.FileName, Tool.Arguments) { UseShellExecute = true };
				if (!string.IsNullOrEmpty(Tool.WorkingDirectory))
					StartInfo.WorkingDirectory = Tool.WorkingDirectory;
				Process.Start(StartInfo);
			}
			catch (System.Exception Ex)
			{
				MessageBox.Show(Tool.Title + ": " + Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
