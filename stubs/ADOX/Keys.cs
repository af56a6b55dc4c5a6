// Stands in for ADOX.Keys of Microsoft ADO Extensions for DDL and Security (msadox.dll): the keys of a
// table, read from the SQLite file. SQLite's keys have no names: the primary key is Jet's
// "PrimaryKey", a relation is named, as Jet names them, by the related table and this table.
using System;
using System.Collections.Generic;
using ADODB;

namespace ADOX
{
	public class Keys
	{
		private Table FTable;
		private List<Key> FItems;

		internal Keys(Table Table)
		{
			FTable = Table;
		}

		private List<Key> Items
		{
			get
			{
				if (FItems == null)
				{
					FItems = new List<Key>();
					if (FTable.Created)
					{
						SqliteTableDef Definition = SqliteSchema.Load(FTable.Connection, FTable.Name);
						if (Definition.PrimaryKey.Count > 0)
						{
							FItems.Add(new Key(Index.PrimaryKeyName, KeyTypeEnum.adKeyPrimary, null));
						}
						for (int i = 0; i < Definition.Constraints.Count; i++)
						{
							if (i < Definition.ForeignKeyTables.Count)
							{
								FItems.Add(new Key(Definition.ForeignKeyTables[i] + FTable.Name, KeyTypeEnum.adKeyForeign, Definition.Constraints[i]));
							}
							else
							{
								FItems.Add(new Key(FTable.Name + "_Unique" + (i - Definition.ForeignKeyTables.Count + 1), KeyTypeEnum.adKeyUnique, Definition.Constraints[i]));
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

		public Key this[int Index]
		{
			get { return Items[Index]; }
		}

		/// <summary>
		/// SQLite drops a key only with the table: the table is rebuilt without it.
		/// </summary>
		public void Delete(object Item)
		{
			Key Key = Items.Find(Entry => string.Equals(Entry.Name, Convert.ToString(Item), StringComparison.OrdinalIgnoreCase));
			if (Key == null)
			{
				throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
			}
			SqliteTableDef Definition = SqliteSchema.Load(FTable.Connection, FTable.Name);
			if (Key.Type == KeyTypeEnum.adKeyPrimary)
			{
				Definition.PrimaryKey.Clear();
				Definition.AutoIncrement = false;
			}
			else
			{
				Definition.Constraints.Remove(Key.Constraint);
			}
			SqliteSchema.Rebuild(FTable.Connection, Definition);
			Items.Remove(Key);
		}
	}
}
