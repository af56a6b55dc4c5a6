// Stands in for ADODB.Properties of Microsoft ActiveX Data Objects (msado15.dll): the keys of a
// connection string, looked up by position or by name (case-insensitive).
using System;
using System.Collections.Generic;

namespace ADODB
{
	public class Properties
	{
		private List<Property> FItems = new List<Property>();

		public int Count
		{
			get { return FItems.Count; }
		}

		public Property this[int Index]
		{
			get { return FItems[Index]; }
		}

		public Property this[string Name]
		{
			get { return FItems.Find(Item => string.Equals(Item.Name, Name, StringComparison.OrdinalIgnoreCase)); }
		}

		internal void Add(string Name, object Value)
		{
			Property Item = this[Name];
			if (Item != null)
			{
				Item.Value = Value;
			}
			else
			{
				FItems.Add(new Property(Name, Value));
			}
		}
	}
}
