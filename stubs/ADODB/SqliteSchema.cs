// Part of the ADODB/ADOX stand-ins (Microsoft ActiveX Data Objects and ADO Extensions, COM libraries
// that Mono lacks): reads a SQLite table's definition and rebuilds the table for the changes that
// SQLite's ALTER TABLE cannot make (column type, primary key, constraints).
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace ADODB
{
	internal static class SqliteSchema
	{
		internal static string Quote(string Name)
		{
			return "[" + Name + "]";
		}

		/// <summary>
		/// Jet DDL's TEXT(n) is a VARCHAR(n) column here (DESIGN.md column type names); other type
		/// names pass unchanged.
		/// </summary>
		internal static string GetSqliteType(string JetType)
		{
			Match Text = Regex.Match(JetType.Trim(), @"^TEXT\s*(\(\s*\d+\s*\))?$", RegexOptions.IgnoreCase);
			if (Text.Success)
			{
				return "VARCHAR" + (Text.Groups[1].Success ? Text.Groups[1].Value.Replace(" ", "") : "(255)");
			}
			return JetType.Trim();
		}

		/// <summary>
		/// A column's type as it is declared: text compares without regard to case, as in Jet
		/// (stubs/OleDb/CJetText.cs); pragma table_info gives the type without its collation.
		/// </summary>
		internal static string GetColumnType(string Type)
		{
			return Regex.IsMatch(Type, "CHAR|TEXT|MEMO", RegexOptions.IgnoreCase) ? Type + " COLLATE NOCASE" : Type;
		}

		internal static DataTableReader Query(SqliteConnection Connection, string Sql)
		{
			using (SqliteCommand Command = Connection.CreateCommand())
			{
				Command.CommandText = Sql;
				System.Data.DataTable Result = new System.Data.DataTable();
				using (SqliteDataReader Reader = Command.ExecuteReader())
				{
					Result.Load(Reader);
				}
				return Result.CreateDataReader();
			}
		}

		internal static object Scalar(SqliteConnection Connection, string Sql, params object[] Values)
		{
			using (SqliteCommand Command = Connection.CreateCommand())
			{
				Command.CommandText = Sql;
				for (int i = 0; i < Values.Length; i++)
				{
					Command.Parameters.AddWithValue("@p" + i, Values[i]);
				}
				return Command.ExecuteScalar();
			}
		}

		internal static void Execute(SqliteConnection Connection, string Sql)
		{
			using (SqliteCommand Command = Connection.CreateCommand())
			{
				Command.CommandText = Sql;
				Command.ExecuteNonQuery();
			}
		}

		internal static SqliteTableDef Load(SqliteConnection Connection, string TableName)
		{
			SqliteTableDef Result = new SqliteTableDef();
			Result.Name = TableName;
			SortedList<int, string> PrimaryKey = new SortedList<int, string>();
			using (DataTableReader Reader = Query(Connection, "PRAGMA table_info(" + Quote(TableName) + ")"))
			{
				while (Reader.Read())
				{
					SqliteColumnDef Column = new SqliteColumnDef();
					Column.Name = Convert.ToString(Reader["name"]);
					Column.Type = Convert.ToString(Reader["type"]);
					Column.NotNull = Convert.ToInt64(Reader["notnull"]) != 0;
					Column.Default = Reader["dflt_value"] is DBNull ? null : Convert.ToString(Reader["dflt_value"]);
					Result.Columns.Add(Column);
					if (Convert.ToInt64(Reader["pk"]) > 0)
					{
						PrimaryKey.Add((int)Convert.ToInt64(Reader["pk"]), Column.Name);
					}
				}
			}
			Result.PrimaryKey.AddRange(PrimaryKey.Values);
			string Sql = Convert.ToString(Scalar(Connection, "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @p0", TableName));
			Result.AutoIncrement = Sql.IndexOf("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase) != -1;
			using (DataTableReader Reader = Query(Connection, "PRAGMA foreign_key_list(" + Quote(TableName) + ")"))
			{
				Dictionary<long, string[]> Keys = new Dictionary<long, string[]>();
				List<long> Order = new List<long>();
				while (Reader.Read())
				{
					long Id = Convert.ToInt64(Reader["id"]);
					if (!Keys.ContainsKey(Id))
					{
						Keys[Id] = new string[] { "", "", Convert.ToString(Reader["table"]), Convert.ToString(Reader["on_update"]), Convert.ToString(Reader["on_delete"]) };
						Order.Add(Id);
					}
					Keys[Id][0] += (Keys[Id][0].Length > 0 ? ", " : "") + Quote(Convert.ToString(Reader["from"]));
					Keys[Id][1] += (Keys[Id][1].Length > 0 ? ", " : "") + Quote(Convert.ToString(Reader["to"]));
				}
				foreach (long Id in Order)
				{
					string[] Key = Keys[Id];
					Result.ForeignKeyTables.Add(Key[2]);
					Result.Constraints.Add("FOREIGN KEY (" + Key[0] + ") REFERENCES " + Quote(Key[2]) + " (" + Key[1] + ")" +
						(Key[3] != "NO ACTION" ? " ON UPDATE " + Key[3] : "") + (Key[4] != "NO ACTION" ? " ON DELETE " + Key[4] : ""));
				}
			}
			foreach (string[] Index in GetIndexes(Connection, TableName))
			{
				if (Index[2] == "u")
				{
					Result.Constraints.Add("UNIQUE (" + string.Join(", ", Array.ConvertAll(Index[3].Split(','), Quote)) + ")");
				}
			}
			return Result;
		}

		/// <summary>
		/// The table's indexes as { name, unique ("1"/"0"), origin ("c", "u", "pk"), columns joined
		/// by ',' }.
		/// </summary>
		internal static List<string[]> GetIndexes(SqliteConnection Connection, string TableName)
		{
			List<string[]> Result = new List<string[]>();
			using (DataTableReader Reader = Query(Connection, "PRAGMA index_list(" + Quote(TableName) + ")"))
			{
				while (Reader.Read())
				{
					Result.Add(new string[] { Convert.ToString(Reader["name"]), Convert.ToString(Reader["unique"]), Convert.ToString(Reader["origin"]), "" });
				}
			}
			foreach (string[] Index in Result)
			{
				List<string> Columns = new List<string>();
				using (DataTableReader Reader = Query(Connection, "PRAGMA index_info(" + Quote(Index[0]) + ")"))
				{
					while (Reader.Read())
					{
						Columns.Add(Convert.ToString(Reader["name"]));
					}
				}
				Index[3] = string.Join(",", Columns);
			}
			return Result;
		}

		internal static string GetCreateSql(SqliteTableDef Table)
		{
			StringBuilder Result = new StringBuilder("CREATE TABLE " + Quote(Table.Name) + " (");
			bool InlineKey = Table.AutoIncrement && (Table.PrimaryKey.Count == 1);
			List<string> Parts = new List<string>();
			foreach (SqliteColumnDef Column in Table.Columns)
			{
				string Part = Quote(Column.Name) + " " + GetColumnType(Column.Type);
				if (InlineKey && string.Equals(Column.Name, Table.PrimaryKey[0], StringComparison.OrdinalIgnoreCase))
				{
					// An AutoNumber column: SQLite's rowid alias.
					Part = Quote(Column.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT";
				}
				if (Column.NotNull)
				{
					Part += " NOT NULL";
				}
				if (Column.Default != null)
				{
					Part += " DEFAULT " + Column.Default;
				}
				Parts.Add(Part);
			}
			if ((Table.PrimaryKey.Count > 0) && !InlineKey)
			{
				Parts.Add("PRIMARY KEY (" + string.Join(", ", Table.PrimaryKey.ConvertAll(Quote)) + ")");
			}
			Parts.AddRange(Table.Constraints);
			Result.Append(string.Join(", ", Parts));
			Result.Append(")");
			return Result.ToString();
		}

		/// <summary>
		/// Writes the table again from Table: a new table is created, the columns that both share
		/// are copied, the old one is dropped and the new one renamed; its indexes are made again
		/// where their columns are left.
		/// </summary>
		internal static void Rebuild(SqliteConnection Connection, SqliteTableDef Table)
		{
			SqliteTableDef Old = Load(Connection, Table.Name);
			List<string> IndexSqls = new List<string>();
			using (DataTableReader Reader = Query(Connection, "SELECT sql FROM sqlite_master WHERE type = 'index' AND sql IS NOT NULL AND tbl_name = '" + Table.Name.Replace("'", "''") + "'"))
			{
				while (Reader.Read())
				{
					IndexSqls.Add(Convert.ToString(Reader["sql"]));
				}
			}
			List<string> Shared = new List<string>();
			foreach (SqliteColumnDef Column in Table.Columns)
			{
				if (Old.Columns.Exists(Item => string.Equals(Item.Name, Column.Name, StringComparison.OrdinalIgnoreCase)))
				{
					Shared.Add(Quote(Column.Name));
				}
			}
			string TempName = Table.Name + "_ADOX_Rebuild";
			string FinalName = Table.Name;
			using (SqliteTransaction Transaction = Connection.BeginTransaction())
			{
				Table.Name = TempName;
				Execute(Connection, GetCreateSql(Table));
				Table.Name = FinalName;
				Execute(Connection, "INSERT INTO " + Quote(TempName) + " (" + string.Join(", ", Shared) + ") SELECT " + string.Join(", ", Shared) + " FROM " + Quote(FinalName));
				// The legacy rename leaves views on the table alone (they would be checked against
				// the dropped table otherwise).
				Execute(Connection, "PRAGMA legacy_alter_table = ON");
				Execute(Connection, "DROP TABLE " + Quote(FinalName));
				Execute(Connection, "ALTER TABLE " + Quote(TempName) + " RENAME TO " + Quote(FinalName));
				Execute(Connection, "PRAGMA legacy_alter_table = OFF");
				foreach (string IndexSql in IndexSqls)
				{
					try
					{
						Execute(Connection, IndexSql);
					}
					catch (SqliteException)
					{
						// The index named a column that the new table no longer has.
					}
				}
				Transaction.Commit();
			}
		}

		internal static void AlterColumnType(SqliteConnection Connection, string TableName, string ColumnName, string Type)
		{
			SqliteTableDef Table = Load(Connection, TableName);
			SqliteColumnDef Column = Table.Columns.Find(Item => string.Equals(Item.Name, ColumnName, StringComparison.OrdinalIgnoreCase));
			if (Column == null)
			{
				throw new ArgumentException("The table '" + TableName + "' has no column '" + ColumnName + "'.");
			}
			Column.Type = Type;
			Rebuild(Connection, Table);
		}
	}
}
