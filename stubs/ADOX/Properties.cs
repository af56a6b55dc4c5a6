// Stands in for ADOX.Properties of Microsoft ADO Extensions for DDL and Security (msadox.dll): a
// table's provider properties, by position or by name (case-insensitive).
using System;
using System.Collections.Generic;

namespace ADOX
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
			get
			{
				Property Result = FItems.Find(Item => string.Equals(Item.Name, Name, StringComparison.OrdinalIgnoreCase));
				if (Result == null)
				{
					throw new IndexOutOfRangeException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
				}
				return Result;
			}
		}

		internal void Add(string Name, object Value)
		{
			FItems.Add(new Property(Name, Value));
		}
	}
}
