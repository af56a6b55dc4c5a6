// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbException): the error that Jet raises, here for
// a database file that does not exist and for the errors of the SQLite engine underneath.
using System.Data.Common;

namespace System.Data.OleDb
{
	[Serializable]
	public sealed class OleDbException : DbException
	{
		internal OleDbException(string Message, Exception InnerException)
			: base(Message, InnerException)
		{
		}
	}
}
