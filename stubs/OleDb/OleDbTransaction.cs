// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbTransaction): a SQLite transaction on the
// connection's database file.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbTransaction : DbTransaction
	{
		private OleDbConnection _Connection;
		private SqliteTransaction _Transaction;

		internal OleDbTransaction(OleDbConnection Connection, SqliteTransaction Transaction)
		{
			_Connection = Connection;
			_Transaction = Transaction;
		}

		public new OleDbConnection Connection
		{
			get { return _Connection; }
		}

		protected override DbConnection DbConnection
		{
			get { return _Connection; }
		}

		public override IsolationLevel IsolationLevel
		{
			get { return _Transaction.IsolationLevel; }
		}

		internal SqliteTransaction SqliteTransaction
		{
			get { return _Transaction; }
		}

		public override void Commit()
		{
			_Transaction.Commit();
		}

		public override void Rollback()
		{
			_Transaction.Rollback();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) _Transaction.Dispose();
			base.Dispose(disposing);
		}
	}
}
