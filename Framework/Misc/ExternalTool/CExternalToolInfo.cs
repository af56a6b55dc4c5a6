namespace Framework.Misc.ExternalTool
{
	/// <summary>
	/// One program on the Tools menu: its menu title, the program and how it is started.
	/// </summary>
	public class CExternalToolInfo
	{
		public string Title = "";
		public string FileName = "";
		public string Arguments = "";
		public string WorkingDirectory = "";
	}
}
