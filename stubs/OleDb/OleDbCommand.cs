// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbCommand): runs the Jet SQL of the command,
// translated by CJetSql, as a SQLite command on the connection's database file, binding the parameters by position.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// Translates the Jet SQL with CJetSql, runs it as a SQLite command on the connection's file,
	/// binds the OLE DB parameters by the positions the translation reports and rethrows
	/// SqliteException as OleDbException.
	/// </summary>
	public sealed class OleDbCommand : DbCommand, ICloneable
	{
		#region Fields

		private string _CommandText = "";
		private OleDbConnection _Connection;
		private OleDbTransaction _Transaction;
		private readonly OleDbParameterCollection _Parameters = new OleDbParameterCollection();

		#endregion

		#region Constructors

		public OleDbCommand()
		{
			CommandTimeout = 30;
			// CommandType is kept but never read: unlike OLE DB, StoredProcedure and TableDirect
			// text is still run as Jet SQL.
			CommandType = CommandType.Text;
			UpdatedRowSource = UpdateRowSource.Both;
			DesignTimeVisible = true;
		}

		public OleDbCommand(string cmdText)
			: this()
		{
			CommandText = cmdText;
		}

		public OleDbCommand(string cmdText, OleDbConnection connection)
			: this(cmdText)
		{
			Connection = connection;
		}

		public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
			: this(cmdText, connection)
		{
			Transaction = transaction;
		}

		#endregion

		#region Properties

		public override string CommandText
		{
			get { return _CommandText; }
			set { _CommandText = value ?? ""; }
		}

		public override int CommandTimeout { get; set; }

		public override CommandType CommandType { get; set; }

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource { get; set; }

		public new OleDbConnection Connection
		{
			get { return _Connection; }
			set { _Connection = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return _Connection; }
			set { _Connection = (OleDbConnection)value; }
		}

		public new OleDbTransaction Transaction
		{
			get { return _Transaction; }
			set { _Transaction = value; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return _Transaction; }
			set { _Transaction = (OleDbTransaction)value; }
		}

		public new OleDbParameterCollection Parameters
		{
			get { return _Parameters; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return _Parameters; }
		}

		#endregion

		#region Execute

		/// <summary>The SQLite command for the translated text, with the parameters bound by position.</summary>
		private SqliteCommand CreateSqliteCommand()
		{
			if (_Connection == null) throw new InvalidOperationException("Connection property has not been initialized.");

			List<int> Positions = new List<int>();
			string Sql = CJetSql.Translate(_CommandText, Positions, _Connection.SqliteConnection);

			if (Positions.Count > _Parameters.Count)
			{
				throw new OleDbException("No value given for one or more required parameters.", null);
			}

			SqliteCommand Command = _Connection.SqliteConnection.CreateCommand();
			Command.CommandText = Sql;
			Command.CommandTimeout = CommandTimeout;

			// There is no check that the transaction belongs to this connection, which the real
			// provider enforces.
			if (_Transaction != null && _Transaction.SqliteTransaction.Connection != null)
			{
				Command.Transaction = _Transaction.SqliteTransaction;
			}

			foreach (int Position in Positions)
			{
				Command.Parameters.Add(new SqliteParameter("@p" + Position, CJetTypes.ToSqlite(_Parameters[Position].Value)));
			}

			return Command;
		}

		public override int ExecuteNonQuery()
		{
			using (SqliteCommand Command = CreateSqliteCommand())
			{
				try
				{
					return Command.ExecuteNonQuery();
				}
				catch (SqliteException Exception)
				{
					throw new OleDbException(Exception.Message, Exception);
				}
			}
		}

		/// <summary>The first column of the first row, as the reader types it (SELECT @@IDENTITY gives an Int32).</summary>
		public override object ExecuteScalar()
		{
			using (OleDbDataReader Reader = ExecuteReader())
			{
				return Reader.Read() ? Reader.GetValue(0) : null;
			}
		}

		public new OleDbDataReader ExecuteReader()
		{
			return ExecuteReader(CommandBehavior.Default);
		}

		public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			SqliteCommand Command = CreateSqliteCommand();

			try
			{
				return new OleDbDataReader(Command.ExecuteReader(behavior & ~CommandBehavior.CloseConnection), Command,
					(behavior & CommandBehavior.CloseConnection) != 0 ? _Connection : null);
			}
			catch (SqliteException Exception)
			{
				Command.Dispose();
				throw new OleDbException(Exception.Message, Exception);
			}
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return ExecuteReader(behavior);
		}

		#endregion

		#region Others

		public new OleDbParameter CreateParameter()
		{
			return new OleDbParameter();
		}

		protected override DbParameter CreateDbParameter()
		{
			return CreateParameter();
		}

		public override void Cancel()
		{
		}

		/// <summary>
		/// Does nothing here, while the real Prepare prepares the command on the provider.
		/// </summary>
		public override void Prepare()
		{
		}

		public object Clone()
		{
			OleDbCommand Command = new OleDbCommand(_CommandText, _Connection, _Transaction);
			Command.CommandTimeout = CommandTimeout;
			Command.CommandType = CommandType;
			Command.UpdatedRowSource = UpdatedRowSource;

			foreach (OleDbParameter Parameter in _Parameters)
			{
				Command.Parameters.Add((OleDbParameter)Parameter.Clone());
			}

			return Command;
		}

		#endregion
	}
}
