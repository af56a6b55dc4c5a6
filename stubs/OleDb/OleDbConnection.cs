// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbConnection): opens the file named by Data Source
// in the Jet connection string as a SQLite database through Mono.Data.Sqlite. The Jet-only keys (Provider,
// Jet OLEDB:Database Password, Mode, User ID, Persist Security Info ...) are ignored.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbConnection : DbConnection, ICloneable
	{
		#region Fields

		private string _ConnectionString = "";
		private SqliteConnection _Connection;

		#endregion

		#region Constructors

		static OleDbConnection()
		{
			// Jet's text comparison, sorting and LIKE (CJetText.cs) on every connection opened after this.
			SqliteFunction.RegisterFunction(typeof(CJetNoCase));
			SqliteFunction.RegisterFunction(typeof(CJetLike));
		}

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		#endregion

		#region Properties

		public override string ConnectionString
		{
			get { return _ConnectionString; }
			set { _ConnectionString = value ?? ""; }
		}

		/// <summary>The Data Source of the connection string: the database file.</summary>
		public override string DataSource
		{
			get
			{
				DbConnectionStringBuilder Builder = new DbConnectionStringBuilder();
				Builder.ConnectionString = _ConnectionString;
				object Value;
				return Builder.TryGetValue("Data Source", out Value) ? Convert.ToString(Value) : "";
			}
		}

		public override string Database
		{
			get { return ""; }
		}

		public override string ServerVersion
		{
			get { return "04.00.0000"; }
		}

		public override ConnectionState State
		{
			get { return _Connection == null ? ConnectionState.Closed : _Connection.State; }
		}

		internal SqliteConnection SqliteConnection
		{
			get
			{
				if (_Connection == null) throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
				return _Connection;
			}
		}

		#endregion

		#region Open, Close

		/// <summary>Like Jet, fails when the database file does not exist.</summary>
		public override void Open()
		{
			if (_Connection != null) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");

			string FileName = GetFileName(DataSource);

			if (!File.Exists(FileName))
			{
				throw new OleDbException("Could not find file '" + DataSource + "'.", null);
			}

			DbConnectionStringBuilder Builder = new DbConnectionStringBuilder();
			Builder["Data Source"] = FileName;
			Builder["Version"] = "3";
			Builder["FailIfMissing"] = "True";

			SqliteConnection Connection = new SqliteConnection(Builder.ConnectionString);

			try
			{
				Connection.Open();
			}
			catch (SqliteException Exception)
			{
				Connection.Dispose();
				throw new OleDbException(Exception.Message, Exception);
			}

			_Connection = Connection;
			OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
		}

		public override void Close()
		{
			if (_Connection != null)
			{
				_Connection.Dispose();
				_Connection = null;
				OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Close();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The code writes Windows paths: backslashes become the platform's separator, and a part of
		/// the path that differs only in case from the one on disk is found, as on Windows.
		/// </summary>
		internal static string GetFileName(string Path)
		{
			string FileName = Path.Trim().Replace('\\', System.IO.Path.DirectorySeparatorChar);

			if (File.Exists(FileName) || System.IO.Path.DirectorySeparatorChar == '\\') return FileName;

			string Result = FileName.StartsWith("/") ? "/" : ".";

			foreach (string Part in FileName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string Next = System.IO.Path.Combine(Result, Part);

				if (!File.Exists(Next) && !Directory.Exists(Next) && Directory.Exists(Result))
				{
					foreach (string Entry in Directory.GetFileSystemEntries(Result))
					{
						if (String.Equals(System.IO.Path.GetFileName(Entry), Part, StringComparison.OrdinalIgnoreCase))
						{
							Next = Entry;
							break;
						}
					}
				}

				Result = Next;
			}

			return File.Exists(Result) ? Result : FileName;
		}

		#endregion

		#region Transactions, Commands

		public new OleDbTransaction BeginTransaction()
		{
			return BeginTransaction(IsolationLevel.Unspecified);
		}

		public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
		{
			return new OleDbTransaction(this, SqliteConnection.BeginTransaction());
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return BeginTransaction(isolationLevel);
		}

		public new OleDbCommand CreateCommand()
		{
			return new OleDbCommand("", this);
		}

		protected override DbCommand CreateDbCommand()
		{
			return CreateCommand();
		}

		public override void ChangeDatabase(string value)
		{
			throw new NotSupportedException();
		}

		public object Clone()
		{
			return new OleDbConnection(_ConnectionString);
		}

		#endregion
	}
}
