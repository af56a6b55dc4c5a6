// Stands in for ADOX.Catalog of Microsoft ADO Extensions for DDL and Security (msadox.dll, a COM library
// that Mono lacks): the schema of the SQLite file that the active ADODB connection has open.
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace ADOX
{
	public class Catalog
	{
		#region Fields

		private object FActiveConnection;
		private Tables FTables;
		private Procedures FProcedures;
		private Views FViews;

		#endregion

		#region Properties

		/// <summary>
		/// An ADODB.Connection, or a connection string that is opened into a new one; null
		/// detaches the catalog.
		/// </summary>
		public object ActiveConnection
		{
			get { return FActiveConnection; }
			set
			{
				if (value is string)
				{
					ADODB.Connection Connection = new ADODB.ConnectionClass();
					Connection.Open((string)value, "", "", 0);
					value = Connection;
				}
				FActiveConnection = value;
				FTables = null;
				FProcedures = null;
				FViews = null;
			}
		}

		public Tables Tables
		{
			get
			{
				if (FTables == null)
				{
					FTables = new Tables(this);
				}
				return FTables;
			}
		}

		public Procedures Procedures
		{
			get
			{
				if (FProcedures == null)
				{
					FProcedures = new Procedures(this);
				}
				return FProcedures;
			}
		}

		public Views Views
		{
			get
			{
				if (FViews == null)
				{
					FViews = new Views(this);
				}
				return FViews;
			}
		}

		internal SqliteConnection SqliteConnection
		{
			get
			{
				ADODB.Connection Connection = FActiveConnection as ADODB.Connection;
				if ((Connection == null) || (Connection.SqliteConnection == null))
				{
					throw new InvalidOperationException("Operation is not allowed on an object referencing a closed or invalid connection.");
				}
				return Connection.SqliteConnection;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Creates the database file named by the connection string's Data Source and makes its
		/// connection the active one; an existing file is refused, as Jet does.
		/// </summary>
		public object Create(string ConnectionString)
		{
			string FileName = ADODB.Connection.GetFileName(ADODB.Connection.GetDataSource(ConnectionString));
			if (File.Exists(FileName))
			{
				throw new IOException("Database already exists.");
			}
			Mono.Data.Sqlite.SqliteConnection.CreateFile(FileName);
			ActiveConnection = ConnectionString;
			return FActiveConnection;
		}

		#endregion
	}
}
