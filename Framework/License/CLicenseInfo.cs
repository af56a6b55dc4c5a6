using Framework.License.Generic;

namespace Framework.License
{
	/// <summary>
	/// The licence as stored by the program: the serial text read from the registry and what it grants.
	/// </summary>
	public class CLicenseInfo
	{
		public CSerialInfo SerialInfo = new CSerialInfo();
		/// <summary>
		/// The serial as entered by the user and stored in the registry; empty when none is stored.
		/// </summary>
		public string Serial = "";
	}
}
