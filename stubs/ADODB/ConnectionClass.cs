// Stands in for ADODB.ConnectionClass of Microsoft ActiveX Data Objects (msado15.dll): the creatable
// class of the Connection stand-in.
namespace ADODB
{
	public class ConnectionClass : Connection
	{
	}
}
