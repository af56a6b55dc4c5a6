// Stands in for ADODB.Field of Microsoft ActiveX Data Objects (msado15.dll): one column of a
// Recordset's current row.
using System;

namespace ADODB
{
	public class Field
	{
		private Recordset FRecordset;
		private int FIndex;

		internal Field(Recordset Recordset, int Index, string Name)
		{
			FRecordset = Recordset;
			FIndex = Index;
			this.Name = Name;
		}

		public string Name { get; private set; }

		public object Value
		{
			get { return FRecordset.GetValue(FIndex); }
		}
	}
}
