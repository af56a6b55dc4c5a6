namespace Framework.Exception
{
	/// <summary>
	/// What the error reports name besides the error: whom to write to and which program and
	/// database version the error came from. The programs set these at start.
	/// </summary>
	public static class CExceptionHelper
	{
		#region Fields

		public static string ProducerEMail = "";
		public static string ApplicationInfo = "";

		#endregion Fields
	}
}
