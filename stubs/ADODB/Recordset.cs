// Stands in for ADODB.Recordset of Microsoft ActiveX Data Objects (msado15.dll): the rows of an
// executed statement, read at once from Mono.Data.Sqlite; the Fields show the current (first) row.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace ADODB
{
	public class Recordset
	{
		private List<object[]> FRows = new List<object[]>();
		private int FPosition = 0;

		/// <summary>
		/// A closed recordset, as ADO returns for statements that give no rows.
		/// </summary>
		internal Recordset()
		{
			Fields = new Fields();
		}

		internal Recordset(SqliteDataReader Reader)
			: this()
		{
			for (int i = 0; i < Reader.FieldCount; i++)
			{
				Fields.Add(new Field(this, i, Reader.GetName(i)));
			}
			while (Reader.Read())
			{
				object[] Row = new object[Reader.FieldCount];
				for (int i = 0; i < Reader.FieldCount; i++)
				{
					Row[i] = Reader.GetValue(i);
					// Expressions (MAX, COUNT, ...) have no declared type and come back as Int64;
					// Jet gives a Long (Int32) for them.
					if ((Row[i] is long) && string.IsNullOrEmpty(Reader.GetDataTypeName(i)) && ((long)Row[i] >= int.MinValue) && ((long)Row[i] <= int.MaxValue))
					{
						Row[i] = (int)(long)Row[i];
					}
				}
				FRows.Add(Row);
			}
		}

		public Fields Fields { get; private set; }

		public void Close()
		{
			FRows.Clear();
		}

		internal object GetValue(int Index)
		{
			if (FPosition >= FRows.Count)
			{
				throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
			}
			return FRows[FPosition][Index];
		}
	}
}
