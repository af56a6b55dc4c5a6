// Stands in for ADOX.Indexes of Microsoft ADO Extensions for DDL and Security (msadox.dll): the indexes
// of a table, read from the SQLite file once the table exists there.
using System;
using System.Collections.Generic;
using ADODB;

namespace ADOX
{
	public class Indexes
	{
		private Table FTable;
		private List<Index> FItems;

		internal Indexes(Table Table)
		{
			FTable = Table;
		}

		private List<Index> Items
		{
			get
			{
				if (FItems == null)
				{
					FItems = new List<Index>();
					if (FTable.Created)
					{
						Load();
					}
				}
				return FItems;
			}
		}

		private void Load()
		{
			SqliteTableDef Definition = SqliteSchema.Load(FTable.Connection, FTable.Name);
			if (Definition.PrimaryKey.Count > 0)
			{
				Index PrimaryKey = new Index();
				PrimaryKey.Name = Index.PrimaryKeyName;
				PrimaryKey.PrimaryKey = true;
				PrimaryKey.Unique = true;
				PrimaryKey.IndexNulls = AllowNullsEnum.adIndexNullsDisallow;
				foreach (string Name in Definition.PrimaryKey)
				{
					PrimaryKey.Columns.Append(Name, DataTypeEnum.adUserDefined, 0);
				}
				PrimaryKey.ParentTable = FTable;
				FItems.Add(PrimaryKey);
			}
			foreach (string[] Entry in SqliteSchema.GetIndexes(FTable.Connection, FTable.Name))
			{
				if (Entry[2] == "pk")
				{
					continue;
				}
				Index Index = new Index();
				Index.Name = Entry[0].StartsWith(FTable.Name + "_", StringComparison.OrdinalIgnoreCase) ? Entry[0].Substring(FTable.Name.Length + 1) : Entry[0];
				Index.SqliteName = Entry[0];
				Index.Unique = Entry[1] == "1";
				foreach (string Name in Entry[3].Split(','))
				{
					Index.Columns.Append(Name, DataTypeEnum.adUserDefined, 0);
				}
				Index.ParentTable = FTable;
				FItems.Add(Index);
			}
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public Index this[int Index]
		{
			get { return Items[Index]; }
		}

		/// <summary>
		/// Item: an Index with its columns; on a table in the database it is made there at once.
		/// </summary>
		public void Append(object Item, object Columns)
		{
			Index Index = (Index)Item;
			if (FTable.Created)
			{
				Index.Create(FTable);
			}
			Items.Add(Index);
		}

		public void Delete(object Item)
		{
			Index Index = Items.Find(Entry => string.Equals(Entry.Name, Convert.ToString(Item), StringComparison.OrdinalIgnoreCase));
			if (Index == null)
			{
				throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
			}
			if (FTable.Created)
			{
				Index.Drop();
			}
			Items.Remove(Index);
		}
	}
}
