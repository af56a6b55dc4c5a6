// Stands in for ADOX.Procedure of Microsoft ADO Extensions for DDL and Security (msadox.dll): a stored
// Jet query. SQLite stores no procedures: their text is kept in the file's MSysProcedures table.
using ADODB;

namespace ADOX
{
	public class Procedure
	{
		private Catalog FCatalog;
		private string FCommandText;

		internal Procedure(Catalog Catalog, string Name, string CommandText)
		{
			FCatalog = Catalog;
			this.Name = Name;
			FCommandText = CommandText;
		}

		public string Name { get; private set; }

		/// <summary>
		/// Get: an ADODB.Command with the query's text. Set: the new text, or a Command with it.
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
				SqliteSchema.Scalar(FCatalog.SqliteConnection, "UPDATE " + Procedures.TableName + " SET CommandText = @p0 WHERE Name = @p1", CommandText, Name);
				FCommandText = CommandText;
			}
		}
	}
}
