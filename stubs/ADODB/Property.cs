// Stands in for ADODB.Property of Microsoft ActiveX Data Objects (msado15.dll): one key of a connection.
namespace ADODB
{
	public class Property
	{
		public Property(string Name, object Value)
		{
			this.Name = Name;
			this.Value = Value;
		}

		public string Name { get; private set; }

		public object Value { get; set; }
	}
}
