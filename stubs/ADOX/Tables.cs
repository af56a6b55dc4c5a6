// Stands in for ADOX.Tables of Microsoft ADO Extensions for DDL and Security (msadox.dll): the tables
// and views of the SQLite file, read when first asked for and again on Refresh.
using System;
using System.Collections.Generic;
using System.Data;
using ADODB;

namespace ADOX
{
	public class Tables
	{
		private Catalog FCatalog;
		private List<Table> FItems;

		internal Tables(Catalog Catalog)
		{
			FCatalog = Catalog;
		}

		private List<Table> Items
		{
			get
			{
				if (FItems == null)
				{
					FItems = new List<Table>();
					using (DataTableReader Reader = SqliteSchema.Query(FCatalog.SqliteConnection, "SELECT name, type FROM sqlite_master WHERE type IN ('table', 'view') AND name <> 'sqlite_sequence' ORDER BY name"))
					{
						while (Reader.Read())
						{
							FItems.Add(new Table(FCatalog, Convert.ToString(Reader["name"]), Convert.ToString(Reader["type"]) == "view"));
						}
					}
				}
				return FItems;
			}
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public Table this[int Index]
		{
			get { return Items[Index]; }
		}

		/// <summary>
		/// Creates the table in the database with its columns and indexes.
		/// </summary>
		public void Append(object Item)
		{
			Table Table = (Table)Item;
			Table.ParentCatalog = FCatalog;
			Table.Create();
			Items.Add(Table);
		}

		public void Delete(object Item)
		{
			Table Table = Items.Find(Entry => string.Equals(Entry.Name, Convert.ToString(Item), StringComparison.OrdinalIgnoreCase));
			if (Table == null)
			{
				throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
			}
			SqliteSchema.Execute(FCatalog.SqliteConnection, "DROP " + (Table.Type == "VIEW" ? "VIEW " : "TABLE ") + SqliteSchema.Quote(Table.Name));
			Items.Remove(Table);
		}

		public void Refresh()
		{
			FItems = null;
		}
	}
}
