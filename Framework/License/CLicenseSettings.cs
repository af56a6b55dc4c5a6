using System.Net;
using Framework.Utils;

namespace Framework.License
{
	/// <summary>
	/// The producer's details shown in the licence dialog, and where the licence is stored: the
	/// registry key Software\ProducerCompanyName\ProjectName.
	/// </summary>
	public class CLicenseSettings
	{
		public string ProducerCompanyName = "";
		public string ProjectName = "";
		public CVersion ProjectVersion;
		public string WebAddress = "";
		public string EMail = "";
		public string Phone = "";
		public IWebProxy Proxy;
		public CLicenseConstraintType LicenseConstraintType = CLicenseConstraintType.Computer;
	}
}
