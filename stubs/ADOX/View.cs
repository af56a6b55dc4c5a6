// Stands in for ADOX.View of Microsoft ADO Extensions for DDL and Security (msadox.dll): a view of the
// SQLite file.
using System;
using System.Text.RegularExpressions;
using ADODB;

namespace ADOX
{
	public class View
	{
		private Catalog FCatalog;
		private string FCommandText;

		internal View(Catalog Catalog, string Name, string CommandText)
		{
			FCatalog = Catalog;
			this.Name = Name;
			FCommandText = CommandText;
		}

		public string Name { get; private set; }

		/// <summary>
		/// Get: an ADODB.Command with the view's SELECT. Set: a Command (or text) with the new
		/// SELECT; SQLite can't alter a view, so it is dropped and made again.
		/// </summary>
		public object Command
		{
			get
			{
				ADODB.Command Result = new ADODB.Command();
				Result.CommandText = FCommandText;
				return Result;
			}
			set
			{
				string CommandText = value is ADODB.Command ? ((ADODB.Command)value).CommandText : (string)value;
				SqliteSchema.Execute(FCatalog.SqliteConnection, "DROP VIEW " + SqliteSchema.Quote(Name));
				SqliteSchema.Execute(FCatalog.SqliteConnection, GetCreateSql(Name, CommandText));
				FCommandText = CommandText;
			}
		}

		internal static string GetCreateSql(string Name, string CommandText)
		{
			return "CREATE VIEW " + SqliteSchema.Quote(Name) + " AS " + CommandText;
		}

		/// <summary>
		/// The SELECT of a stored CREATE VIEW statement.
		/// </summary>
		internal static string GetCommandText(string Sql)
		{
			Match Select = Regex.Match(Sql, @"^\s*CREATE\s+VIEW\s+(\[[^\]]*\]|""[^""]*""|\S+)\s+AS\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			return Select.Success ? Select.Groups[2].Value : Sql;
		}
	}
}
