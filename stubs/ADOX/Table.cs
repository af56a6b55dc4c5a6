// Stands in for ADOX.Table of Microsoft ADO Extensions for DDL and Security (msadox.dll): a table (or
// view) of the SQLite file, or a new one that Tables.Append creates.
using System;
using System.Collections.Generic;
using ADODB;
using Mono.Data.Sqlite;

namespace ADOX
{
	public class Table
	{
		#region Fields

		/// <summary>
		/// SQLite wants at least one column: a table appended without columns gets this one,
		/// which Columns does not show.
		/// </summary>
		internal const string EmptyTableColumnName = "ADOX_Empty";

		private string FName;
		private bool FIsView;
		private Columns FColumns;
		private Indexes FIndexes;
		private Keys FKeys;
		private Properties FProperties;

		#endregion

		#region Constructors

		public Table()
		{
		}

		internal Table(Catalog Catalog, string Name, bool IsView)
		{
			ParentCatalog = Catalog;
			FName = Name;
			FIsView = IsView;
			Created = true;
		}

		#endregion

		#region Properties

		public string Name
		{
			get { return FName; }
			set
			{
				if (Created)
				{
					SqliteSchema.Execute(Connection, "ALTER TABLE " + SqliteSchema.Quote(FName) + " RENAME TO " + SqliteSchema.Quote(value));
				}
				FName = value;
			}
		}

		public Catalog ParentCatalog { get; set; }

		/// <summary>
		/// "TABLE", "VIEW", or "SYSTEM TABLE" for Jet's MSys tables and SQLite's own.
		/// </summary>
		public string Type
		{
			get
			{
				if (FIsView)
				{
					return "VIEW";
				}
				if (FName.StartsWith("MSys", StringComparison.OrdinalIgnoreCase) || FName.StartsWith("sqlite_", StringComparison.OrdinalIgnoreCase))
				{
					return "SYSTEM TABLE";
				}
				return "TABLE";
			}
		}

		public Columns Columns
		{
			get
			{
				if (FColumns == null)
				{
					FColumns = new Columns(this);
				}
				return FColumns;
			}
		}

		public Indexes Indexes
		{
			get
			{
				if (FIndexes == null)
				{
					FIndexes = new Indexes(this);
				}
				return FIndexes;
			}
		}

		public Keys Keys
		{
			get
			{
				if (FKeys == null)
				{
					FKeys = new Keys(this);
				}
				return FKeys;
			}
		}

		/// <summary>
		/// The Jet link properties; SQLite files hold no linked tables, so a table read from the
		/// file is never a link.
		/// </summary>
		public Properties Properties
		{
			get
			{
				if (FProperties == null)
				{
					FProperties = new Properties();
					FProperties.Add("Jet OLEDB:Create Link", false);
					FProperties.Add("Jet OLEDB:Link Datasource", "");
					FProperties.Add("Jet OLEDB:Link Provider String", "");
					FProperties.Add("Jet OLEDB:Remote Table Name", "");
				}
				return FProperties;
			}
		}

		/// <summary>
		/// True once the table exists in the database, so that changes go to the file at once.
		/// </summary>
		internal bool Created { get; private set; }

		internal SqliteConnection Connection
		{
			get { return ParentCatalog.SqliteConnection; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// After a rebuild the indexes and keys are read from the file again.
		/// </summary>
		internal void RefreshKeys()
		{
			FIndexes = null;
			FKeys = null;
		}

		internal void Create()
		{
			if (Convert.ToBoolean(Properties["Jet OLEDB:Create Link"].Value))
			{
				throw new NotSupportedException("Linked tables are not supported by the SQLite database files.");
			}
			SqliteTableDef Definition = new SqliteTableDef();
			Definition.Name = FName;
			for (int i = 0; i < Columns.Count; i++)
			{
				Definition.Columns.Add(Columns[i].GetDefinition(false));
			}
			if (Definition.Columns.Count == 0)
			{
				Definition.Columns.Add(new SqliteColumnDef { Name = EmptyTableColumnName, Type = "INT" });
			}
			List<Index> Others = new List<Index>();
			for (int i = 0; i < Indexes.Count; i++)
			{
				if (Indexes[i].PrimaryKey)
				{
					for (int c = 0; c < Indexes[i].Columns.Count; c++)
					{
						Definition.PrimaryKey.Add(Indexes[i].Columns[c].Name);
					}
					Indexes[i].ParentTable = this;
				}
				else
				{
					Others.Add(Indexes[i]);
				}
			}
			SqliteSchema.Execute(Connection, SqliteSchema.GetCreateSql(Definition));
			Created = true;
			foreach (Index Index in Others)
			{
				Index.Create(this);
			}
		}

		#endregion
	}
}
