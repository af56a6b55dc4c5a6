// Stands in for ADOX.Columns of Microsoft ADO Extensions for DDL and Security (msadox.dll): the columns
// of a table (read from the SQLite file once the table exists there) or of an index.
using System;
using System.Collections.Generic;
using ADODB;
using Mono.Data.Sqlite;

namespace ADOX
{
	public class Columns
	{
		private Table FTable;
		private List<Column> FItems;

		/// <summary>
		/// Table: null for the columns of an index.
		/// </summary>
		internal Columns(Table Table)
		{
			FTable = Table;
		}

		private List<Column> Items
		{
			get
			{
				if (FItems == null)
				{
					FItems = new List<Column>();
					if ((FTable != null) && FTable.Created)
					{
						foreach (SqliteColumnDef Definition in SqliteSchema.Load(FTable.Connection, FTable.Name).Columns)
						{
							if (Definition.Name != Table.EmptyTableColumnName)
							{
								FItems.Add(Column.FromDefinition(Definition, FTable));
							}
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

		public Column this[int Index]
		{
			get { return Items[Index]; }
		}

		/// <summary>
		/// Item: a Column, whose own Type and DefinedSize are kept, or a column name, which gets
		/// Type and DefinedSize. On a table in the database the column is added there at once.
		/// </summary>
		public void Append(object Item, DataTypeEnum Type, int DefinedSize)
		{
			Column Column = Item as Column;
			if (Column == null)
			{
				Column = new Column();
				Column.Name = Convert.ToString(Item);
				Column.Type = Type;
				Column.DefinedSize = DefinedSize;
			}
			if ((FTable != null) && FTable.Created)
			{
				SqliteColumnDef Definition = Column.GetDefinition(true);
				SqliteSchema.Execute(FTable.Connection, "ALTER TABLE " + SqliteSchema.Quote(FTable.Name) + " ADD COLUMN " + SqliteSchema.Quote(Definition.Name) + " " + SqliteSchema.GetColumnType(Definition.Type));
			}
			Column.ParentTable = FTable;
			Items.Add(Column);
		}

		public void Delete(object Item)
		{
			Column Column = Items.Find(Entry => string.Equals(Entry.Name, Convert.ToString(Item), StringComparison.OrdinalIgnoreCase));
			if (Column == null)
			{
				throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
			}
			if ((FTable != null) && FTable.Created)
			{
				try
				{
					SqliteSchema.Execute(FTable.Connection, "ALTER TABLE " + SqliteSchema.Quote(FTable.Name) + " DROP COLUMN " + SqliteSchema.Quote(Column.Name));
				}
				catch (SqliteException)
				{
					// SQLite drops no column that a key or constraint names: the table is
					// rebuilt without the column and the constraints on it.
					SqliteTableDef Definition = SqliteSchema.Load(FTable.Connection, FTable.Name);
					Definition.Columns.RemoveAll(Entry => string.Equals(Entry.Name, Column.Name, StringComparison.OrdinalIgnoreCase));
					Definition.PrimaryKey.RemoveAll(Entry => string.Equals(Entry, Column.Name, StringComparison.OrdinalIgnoreCase));
					Definition.Constraints.RemoveAll(Entry => Entry.IndexOf(SqliteSchema.Quote(Column.Name), StringComparison.OrdinalIgnoreCase) != -1);
					SqliteSchema.Rebuild(FTable.Connection, Definition);
					FTable.RefreshKeys();
				}
			}
			Items.Remove(Column);
		}
	}
}
