// Stands in for ADOX.TableClass of Microsoft ADO Extensions for DDL and Security (msadox.dll): the
// creatable class of the Table stand-in.
namespace ADOX
{
	public class TableClass : Table
	{
	}
}
