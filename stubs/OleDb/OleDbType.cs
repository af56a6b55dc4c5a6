// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbType): the OLE DB types of the parameters that
// QuickShop and the command builder use, with the values of the real enumeration.
namespace System.Data.OleDb
{
	public enum OleDbType
	{
		SmallInt = 2,
		Integer = 3,
		Single = 4,
		Double = 5,
		Currency = 6,
		Date = 7,
		Boolean = 11,
		UnsignedTinyInt = 17,
		BigInt = 20,
		Guid = 72,
		VarWChar = 202,
		LongVarBinary = 205
	}
}
