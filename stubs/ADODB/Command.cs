// Stands in for ADODB.Command of Microsoft ActiveX Data Objects (msado15.dll): carries the SQL text of
// ADOX procedures and views.
namespace ADODB
{
	public class Command
	{
		public string CommandText { get; set; }
	}
}
