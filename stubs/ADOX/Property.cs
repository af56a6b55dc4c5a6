// Stands in for ADOX.Property of Microsoft ADO Extensions for DDL and Security (msadox.dll): one
// provider property of a table.
namespace ADOX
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
