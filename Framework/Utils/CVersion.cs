using System;

namespace Framework.Utils
{
	/// <summary>
	/// A program version read from its text, such as Application.ProductVersion "2.5.0.42".
	/// </summary>
	public class CVersion
	{
		#region Fields

		public Version Version;

		#endregion Fields

		#region Constructors

		public CVersion(string Version)
		{
			this.Version = new Version(Version);
		}

		#endregion Constructors

		#region Methods

		public override string ToString()
		{
			return Version.ToString();
		}

		#endregion Methods
	}
}
