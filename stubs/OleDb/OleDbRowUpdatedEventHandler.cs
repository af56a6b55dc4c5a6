// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbRowUpdatedEventHandler).
namespace System.Data.OleDb
{
	public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);
}
