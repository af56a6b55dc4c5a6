// Part of the ADODB/ADOX stand-ins (Microsoft ActiveX Data Objects and ADO Extensions, COM libraries
// that Mono lacks): one column of a SQLite table's definition.
namespace ADODB
{
	internal class SqliteColumnDef
	{
		public string Name;
		public string Type;
		public bool NotNull;
		public string Default;
	}
}
