// Stands in for ADOX.ColumnAttributesEnum of Microsoft ADO Extensions for DDL and Security (msadox.dll).
using System;

namespace ADOX
{
	[Flags]
	public enum ColumnAttributesEnum
	{
		adColFixed = 1,
		adColNullable = 2
	}
}
