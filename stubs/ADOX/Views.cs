// Stands in for ADOX.Views of Microsoft ADO Extensions for DDL and Security (msadox.dll): the views of
// the SQLite file.
using System;
using System.Collections.Generic;
using System.Data;
using ADODB;

namespace ADOX
{
	public class Views
	{
		private Catalog FCatalog;
		private List<View> FItems;

		internal Views(Catalog Catalog)
		{
			FCatalog = Catalog;
		}

		private List<View> Items
		{
			get
			{
				if (FItems == null)
				{
					FItems = new List<View>();
					using (DataTableReader Reader = SqliteSchema.Query(FCatalog.SqliteConnection, "SELECT name, sql FROM sqlite_master WHERE type = 'view' ORDER BY name"))
					{
						while (Reader.Read())
						{
							FItems.Add(new View(FCatalog, Convert.ToString(Reader["name"]), View.GetCommandText(Convert.ToString(Reader["sql"]))));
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

		/// <summary>
		/// Takes only a position; ADOX's Item also takes a name.
		/// </summary>
		public View this[int Index]
		{
			get { return Items[Index]; }
		}

		public void Append(string Name, object Command)
		{
			string CommandText = ((ADODB.Command)Command).CommandText;
			SqliteSchema.Execute(FCatalog.SqliteConnection, View.GetCreateSql(Name, CommandText));
			Items.Add(new View(FCatalog, Name, CommandText));
		}

		public void Delete(object Item)
		{
			// Item is matched only as a name; ADOX also accepts an ordinal position here.
			View View = Items.Find(Entry => string.Equals(Entry.Name, Convert.ToString(Item), StringComparison.OrdinalIgnoreCase));
			if (View == null)
			{
				throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
			}
			SqliteSchema.Execute(FCatalog.SqliteConnection, "DROP VIEW " + SqliteSchema.Quote(View.Name));
			Items.Remove(View);
		}
	}
}
