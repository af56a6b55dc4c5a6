// Stands in for ADOX.Key of Microsoft ADO Extensions for DDL and Security (msadox.dll): a primary,
// foreign (relation) or unique key of a SQLite table.
namespace ADOX
{
	public class Key
	{
		internal Key(string Name, KeyTypeEnum Type, string Constraint)
		{
			this.Name = Name;
			this.Type = Type;
			this.Constraint = Constraint;
		}

		public string Name { get; private set; }

		public KeyTypeEnum Type { get; private set; }

		/// <summary>
		/// The key's clause in the table's definition; null for the primary key.
		/// </summary>
		internal string Constraint { get; private set; }
	}
}
