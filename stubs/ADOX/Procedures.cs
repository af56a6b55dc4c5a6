// Stands in for ADOX.Procedures of Microsoft ADO Extensions for DDL and Security (msadox.dll): the
// stored Jet queries, kept in the SQLite file's MSysProcedures table (made by the first Append).
using System;
using System.Collections.Generic;
using System.Data;
using ADODB;

namespace ADOX
{
	public class Procedures
	{
		internal const string TableName = "MSysProcedures";

		private Catalog FCatalog;
		private List<Procedure> FItems;

		internal Procedures(Catalog Catalog)
		{
			FCatalog = Catalog;
		}

		private List<Procedure> Items
		{
			get
			{
				if (FItems == null)
				{
					FItems = new List<Procedure>();
					if (Convert.ToInt64(SqliteSchema.Scalar(FCatalog.SqliteConnection, "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @p0", TableName)) > 0)
					{
						using (DataTableReader Reader = SqliteSchema.Query(FCatalog.SqliteConnection, "SELECT Name, CommandText FROM " + TableName + " ORDER BY Name"))
						{
							while (Reader.Read())
							{
								FItems.Add(new Procedure(FCatalog, Convert.ToString(Reader["Name"]), Convert.ToString(Reader["CommandText"])));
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

		/// <summary>
		/// Takes only a position; ADOX's Item also takes a name.
		/// </summary>
		public Procedure this[int Index]
		{
			get { return Items[Index]; }
		}

		public void Append(string Name, object Command)
		{
			string CommandText = ((ADODB.Command)Command).CommandText;
			SqliteSchema.Execute(FCatalog.SqliteConnection, "CREATE TABLE IF NOT EXISTS " + TableName + " (Name VARCHAR(64) PRIMARY KEY, CommandText LONGTEXT)");
			SqliteSchema.Scalar(FCatalog.SqliteConnection, "INSERT INTO " + TableName + " (Name, CommandText) VALUES (@p0, @p1)", Name, CommandText);
			Items.Add(new Procedure(FCatalog, Name, CommandText));
		}

		public void Delete(object Item)
		{
			// Item is matched only as a name, case-insensitively; ADOX also accepts an ordinal
			// position here.
			Procedure Procedure = Items.Find(Entry => string.Equals(Entry.Name, Convert.ToString(Item), StringComparison.OrdinalIgnoreCase));
			if (Procedure == null)
			{
				throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
			}
			SqliteSchema.Scalar(FCatalog.SqliteConnection, "DELETE FROM " + TableName + " WHERE Name = @p0", Procedure.Name);
			Items.Remove(Procedure);
		}
	}
}
