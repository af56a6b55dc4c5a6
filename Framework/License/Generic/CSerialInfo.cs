namespace Framework.License.Generic
{
	/// <summary>
	/// What a serial grants. The maker signs these values into the serial; they are filled only from
	/// a serial that was checked against the maker's key, so with none (or one that can't be
	/// checked) everything stays at "no licence": no serial, no demo, no rights.
	/// </summary>
	public class CSerialInfo
	{
		public int ProjectID;
		public string SerialID = "";
		public bool Demo;
		public bool SecretDemo;
		public int DemoDayCount;
		public byte[] Rights = new byte[0];
	}
}
