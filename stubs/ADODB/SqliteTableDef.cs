// Part of the ADODB/ADOX stand-ins (Microsoft ActiveX Data Objects and ADO Extensions, COM libraries
// that Mono lacks): a SQLite table's definition, as SqliteSchema reads and writes it.
using System.Collections.Generic;

namespace ADODB
{
	internal class SqliteTableDef
	{
		public string Name;
		public List<SqliteColumnDef> Columns = new List<SqliteColumnDef>();
		public List<string> PrimaryKey = new List<string>();
		public bool AutoIncrement;
		/// <summary>FOREIGN KEY and UNIQUE clauses, in SQL.</summary>
		public List<string> Constraints = new List<string>();
		/// <summary>The related table of each FOREIGN KEY clause, which come first in Constraints.</summary>
		public List<string> ForeignKeyTables = new List<string>();
	}
}
