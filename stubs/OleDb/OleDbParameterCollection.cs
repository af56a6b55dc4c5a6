// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbParameterCollection): the parameters of a Jet
// command, in the order of their places in the SQL text.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
	public sealed class OleDbParameterCollection : DbParameterCollection
	{
		private readonly List<OleDbParameter> _Items = new List<OleDbParameter>();

		#region Add

		public OleDbParameter Add(OleDbParameter value)
		{
			_Items.Add(value);
			return value;
		}

		public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn)
		{
			return Add(new OleDbParameter(parameterName, oleDbType, size, sourceColumn));
		}

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			return Add(new OleDbParameter(parameterName, value));
		}

		public override int Add(object value)
		{
			// A null, or a parameter already held by another collection, is added without
			// complaint; the real collection throws ArgumentNullException or ArgumentException.
			_Items.Add((OleDbParameter)value);
			return _Items.Count - 1;
		}

		public override void AddRange(Array values)
		{
			foreach (object Value in values) Add(Value);
		}

		#endregion

		#region Items

		public new OleDbParameter this[int index]
		{
			get { return _Items[index]; }
			set { _Items[index] = value; }
		}

		public new OleDbParameter this[string parameterName]
		{
			// A name not found gives index -1, so List throws ArgumentOutOfRangeException where
			// the real collection throws IndexOutOfRangeException.
			get { return _Items[IndexOf(parameterName)]; }
			set { _Items[IndexOf(parameterName)] = value; }
		}

		public override int Count
		{
			get { return _Items.Count; }
		}

		public override object SyncRoot
		{
			get { return ((ICollection)_Items).SyncRoot; }
		}

		protected override DbParameter GetParameter(int index)
		{
			return _Items[index];
		}

		protected override DbParameter GetParameter(string parameterName)
		{
			return _Items[IndexOf(parameterName)];
		}

		protected override void SetParameter(int index, DbParameter value)
		{
			_Items[index] = (OleDbParameter)value;
		}

		protected override void SetParameter(string parameterName, DbParameter value)
		{
			_Items[IndexOf(parameterName)] = (OleDbParameter)value;
		}

		public override int IndexOf(string parameterName)
		{
			return _Items.FindIndex(Item => String.Equals(Item.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
		}

		public override int IndexOf(object value)
		{
			return _Items.IndexOf(value as OleDbParameter);
		}

		public override bool Contains(string value)
		{
			return IndexOf(value) != -1;
		}

		public override bool Contains(object value)
		{
			return IndexOf(value) != -1;
		}

		public override void Clear()
		{
			_Items.Clear();
		}

		public override void Insert(int index, object value)
		{
			_Items.Insert(index, (OleDbParameter)value);
		}

		public override void Remove(object value)
		{
			_Items.Remove((OleDbParameter)value);
		}

		public override void RemoveAt(int index)
		{
			_Items.RemoveAt(index);
		}

		public override void RemoveAt(string parameterName)
		{
			_Items.RemoveAt(IndexOf(parameterName));
		}

		public override void CopyTo(Array array, int index)
		{
			((ICollection)_Items).CopyTo(array, index);
		}

		public override IEnumerator GetEnumerator()
		{
			return _Items.GetEnumerator();
		}

		#endregion
	}
}
