// Stands in for ADODB.Fields of Microsoft ActiveX Data Objects (msado15.dll): the columns of a
// Recordset, by position or by name (case-insensitive).
using System;
using System.Collections.Generic;

namespace ADODB
{
	public class Fields
	{
		private List<Field> FItems = new List<Field>();

		public int Count
		{
			get { return FItems.Count; }
		}

		public Field this[int Index]
		{
			get { return FItems[Index]; }
		}

		public Field this[string Name]
		{
			get
			{
				Field Result = FItems.Find(Item => string.Equals(Item.Name, Name, StringComparison.OrdinalIgnoreCase));
				if (Result == null)
				{
					throw new IndexOutOfRangeException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
				}
				return Result;
			}
		}

		internal void Add(Field Item)
		{
			FItems.Add(Item);
		}
	}
}
