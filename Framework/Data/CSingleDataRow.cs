#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;

#endregion

namespace Framework.Data
{
	/// <summary>
	/// The values of one record, kept after its reader is closed; looked up by field name
	/// (case-insensitive, as DataRow does).
	/// </summary>
	public class CSingleDataRow
	{
		#region Fields

		private Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		#endregion

		#region Properties

		public object this[string FieldName]
		{
			get
			{
				object Value;
				if (!Values.TryGetValue(FieldName, out Value))
				{
					throw new ArgumentException("Column '" + FieldName + "' does not belong to the row.");
				}
				return Value;
			}
		}

		#endregion

		#region Functions

		/// <summary>
		/// Takes the current record of the reader, in place of the values held before.
		/// </summary>
		public void Fill(IDataRecord DataRecord)
		{
			Values.Clear();
			for (int i = 0; i < DataRecord.FieldCount; i++)
			{
				// A name that a join repeats keeps its first value, as the reader's indexer does.
				if (!Values.ContainsKey(DataRecord.GetName(i)))
				{
					Values.Add(DataRecord.GetName(i), DataRecord.GetValue(i));
				}
			}
		}

		#endregion
	}
}
