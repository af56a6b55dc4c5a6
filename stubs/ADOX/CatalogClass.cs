// Stands in for ADOX.CatalogClass of Microsoft ADO Extensions for DDL and Security (msadox.dll): the
// creatable class of the Catalog stand-in.
namespace ADOX
{
	public class CatalogClass : Catalog
	{
	}
}
