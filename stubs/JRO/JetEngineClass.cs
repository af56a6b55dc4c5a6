// Stands in for JRO.JetEngineClass of Microsoft Jet and Replication Objects (msjro.dll, a COM library
// that Mono lacks): compacts the SQLite file named by the source connection string's Data Source
// into the destination's with VACUUM INTO.
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace JRO
{
	public class JetEngineClass
	{
		/// <summary>
		/// The destination must not exist yet (an empty file is taken), as JRO wants.
		/// </summary>
		public void CompactDatabase(string SourceConnection, string Destconnection)
		{
			string DestFileName = ADODB.Connection.GetFileName(ADODB.Connection.GetDataSource(Destconnection));
			using (SqliteConnection Connection = ADODB.Connection.OpenDatabaseFile(ADODB.Connection.GetDataSource(SourceConnection), true))
			using (SqliteCommand Command = Connection.CreateCommand())
			{
				Command.CommandText = "VACUUM INTO @Destination";
				Command.Parameters.AddWithValue("@Destination", Path.GetFullPath(DestFileName));
				Command.ExecuteNonQuery();
			}
		}
	}
}
