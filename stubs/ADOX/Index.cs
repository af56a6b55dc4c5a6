// Stands in for ADOX.Index of Microsoft ADO Extensions for DDL and Security (msadox.dll). Jet names an
// index within its table, SQLite within the file: the file's index is named "<table>_<index>", and
// the primary key is shown as Jet's "PrimaryKey" index.
using System;
using System.Collections.Generic;
using ADODB;

namespace ADOX
{
	public class Index
	{
		#region Fields

		internal const string PrimaryKeyName = "PrimaryKey";

		private string FName;
		private Columns FColumns = new Columns(null);

		/// <summary>
		/// The created table whose index this is; null for a new index.
		/// </summary>
		internal Table ParentTable;

		#endregion

		#region Properties

		/// <summary>
		/// SQLite can't rename an index: it is dropped and made again under the new name.
		/// </summary>
		public string Name
		{
			get { return FName; }
			set
			{
				if ((ParentTable != null) && !PrimaryKey)
				{
					Drop();
					FName = value;
					Create(ParentTable);
				}
				FName = value;
			}
		}

		public bool PrimaryKey { get; set; }

		public bool Unique { get; set; }

		public bool Clustered { get; set; }

		public AllowNullsEnum IndexNulls { get; set; }

		public Columns Columns
		{
			get { return FColumns; }
		}

		/// <summary>
		/// The name in the file: as read from it, or "<table>_<index>" for the ones made here.
		/// </summary>
		internal string SqliteName { get; set; }

		#endregion

		#region Methods

		private static string GetSqliteName(string TableName, string IndexName)
		{
			return TableName + "_" + IndexName;
		}

		internal void Create(Table Table)
		{
			List<string> Names = new List<string>();
			for (int i = 0; i < Columns.Count; i++)
			{
				Names.Add(SqliteSchema.Quote(Columns[i].Name));
			}
			if (PrimaryKey)
			{
				// SQLite sets a primary key only when the table is made: the table is rebuilt.
				SqliteTableDef Definition = SqliteSchema.Load(Table.Connection, Table.Name);
				Definition.PrimaryKey.Clear();
				for (int i = 0; i < Columns.Count; i++)
				{
					Definition.PrimaryKey.Add(Columns[i].Name);
				}
				SqliteSchema.Rebuild(Table.Connection, Definition);
			}
			else
			{
				SqliteName = GetSqliteName(Table.Name, FName);
				SqliteSchema.Execute(Table.Connection, "CREATE " + (Unique ? "UNIQUE " : "") + "INDEX " + SqliteSchema.Quote(SqliteName) + " ON " + SqliteSchema.Quote(Table.Name) + " (" + string.Join(", ", Names) + ")");
			}
			ParentTable = Table;
		}

		internal void Drop()
		{
			if (PrimaryKey)
			{
				SqliteTableDef Definition = SqliteSchema.Load(ParentTable.Connection, ParentTable.Name);
				Definition.PrimaryKey.Clear();
				Definition.AutoIncrement = false;
				SqliteSchema.Rebuild(ParentTable.Connection, Definition);
			}
			else
			{
				SqliteSchema.Execute(ParentTable.Connection, "DROP INDEX " + SqliteSchema.Quote(SqliteName));
			}
		}
		#endregion
	}
}
