// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbDataReader): reads the rows of a SQLite command and
// hands the values back as the CLR types of the Jet columns (CJetTypes), so that the code's casts hold.
using System.Collections;
using System.Data.Common;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbDataReader : DbDataReader
	{
		#region Fields

		private SqliteDataReader _Reader;
		private SqliteCommand _Command;
		private OleDbConnection _CloseConnection;
		private Type[] _Types;
		private CJetColumnTypes _ColumnTypes;

		#endregion

		internal OleDbDataReader(SqliteDataReader Reader, SqliteCommand Command, OleDbConnection CloseConnection)
		{
			_Reader = Reader;
			_Command = Command;
			_CloseConnection = CloseConnection;
			_Types = new Type[Reader.FieldCount];
		}

		#region Rows

		public override bool Read()
		{
			try
			{
				return _Reader.Read();
			}
			catch (SqliteException Exception)
			{
				throw new OleDbException(Exception.Message, Exception);
			}
		}

		public override bool NextResult()
		{
			_ColumnTypes = null;
			// A SqliteException thrown here reaches the caller unwrapped, not as the
			// OleDbException that Read gives and that the real reader raises.
			bool Result = _Reader.NextResult();
			_Types = new Type[_Reader.FieldCount];
			return Result;
		}

		public override bool HasRows
		{
			get { return _Reader.HasRows; }
		}

		public override bool IsClosed
		{
			get { return _Reader.IsClosed; }
		}

		public override int RecordsAffected
		{
			get { return _Reader.RecordsAffected; }
		}

		public override int Depth
		{
			get { return 0; }
		}

		public override int FieldCount
		{
			get { return _Reader.FieldCount; }
		}

		public override int VisibleFieldCount
		{
			get { return _Reader.VisibleFieldCount; }
		}

		public override void Close()
		{
			if (!_Reader.IsClosed)
			{
				_Reader.Close();
				_Command.Dispose();
				if (_CloseConnection != null) _CloseConnection.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Close();
			base.Dispose(disposing);
		}

		public override IEnumerator GetEnumerator()
		{
			return new DbEnumerator(this);
		}

		#endregion

		#region Columns

		public override string GetName(int ordinal)
		{
			return _Reader.GetName(ordinal);
		}

		public override int GetOrdinal(string name)
		{
			return _Reader.GetOrdinal(name);
		}

		public override string GetDataTypeName(int ordinal)
		{
			return _Reader.GetDataTypeName(ordinal);
		}

		/// <summary>
		/// A declared column has the type of its Jet column type. A computed column (aggregate,
		/// IIF, subquery) has the type Jet gives it from its columns (CJetColumnTypes), else the
		/// type of its SQLite value, integers read as Jet's Long (Int32).
		/// </summary>
		public override Type GetFieldType(int ordinal)
		{
			if (_Types[ordinal] == null)
			{
				_Types[ordinal] = CJetTypes.GetType(_Reader.GetDataTypeName(ordinal)) ??
					(IsComputed(ordinal) ? GetComputedType(ordinal) ?? CJetTypes.GetComputedType(_Reader.GetFieldType(ordinal), null) : _Reader.GetFieldType(ordinal));
			}

			return _Types[ordinal];
		}

		private bool IsComputed(int ordinal)
		{
			return String.IsNullOrEmpty(_Reader.GetDataTypeName(ordinal));
		}

		/// <summary>The type of a computed column as Jet works it out from the SELECT; null where unknown.</summary>
		private Type GetComputedType(int ordinal)
		{
			if (_ColumnTypes == null)
			{
				_ColumnTypes = new CJetColumnTypes(_Command.CommandText, _Command.Connection);
			}

			Type type;
			return _ColumnTypes.Types.TryGetValue(_Reader.GetName(ordinal), out type) ? type : null;
		}

		/// <summary>
		/// The schema that FillSchema and the command builder read: the Jet types, and the
		/// INTEGER PRIMARY KEY RowID as the AutoNumber it stands for.
		/// </summary>
		public override DataTable GetSchemaTable()
		{
			DataTable Table = _Reader.GetSchemaTable().Copy();

			foreach (DataColumn Column in Table.Columns)
			{
				Column.ReadOnly = false;
			}

			foreach (DataRow Row in Table.Rows)
			{
				Type type = CJetTypes.GetType(Convert.ToString(Row["DataTypeName"]));

				if (type == null && String.IsNullOrEmpty(Convert.ToString(Row["DataTypeName"])))
				{
					type = GetComputedType(Convert.ToInt32(Row[SchemaTableColumn.ColumnOrdinal]));
				}

				if (type != null)
				{
					Row[SchemaTableColumn.DataType] = type;
					Row[SchemaTableColumn.ProviderType] = (int)CJetTypes.GetOleDbType(type);
				}

				// The real reader takes AutoNumber from the column's own attribute, but this stub
				// infers the flag. A key column declared INTEGER is marked only when it is the
				// sole key row of its base table in this schema table, so two key rows of one
				// table mark neither.
				if (IsKey(Row) && String.Equals(Convert.ToString(Row["DataTypeName"]), "INTEGER", StringComparison.OrdinalIgnoreCase) &&
					Table.Select().Count(Other => IsKey(Other) && Equals(Other[SchemaTableColumn.BaseTableName], Row[SchemaTableColumn.BaseTableName])) == 1)
				{
					Row[SchemaTableOptionalColumn.IsAutoIncrement] = true;
				}
			}

			return Table;
		}

		private static bool IsKey(DataRow Row)
		{
			return Row[SchemaTableColumn.IsKey] is bool && (bool)Row[SchemaTableColumn.IsKey];
		}

		#endregion

		#region Values

		public override object GetValue(int ordinal)
		{
			object Value = _Reader.GetValue(ordinal);

			if (IsComputed(ordinal))
			{
				// A value that does not fit the worked-out type keeps the type of its storage.
				try
				{
					return CJetTypes.Convert(Value, GetComputedType(ordinal) ?? CJetTypes.GetComputedType(Value == null ? null : Value.GetType(), Value));
				}
				catch (Exception Exception) when (Exception is FormatException || Exception is InvalidCastException || Exception is OverflowException)
				{
					return CJetTypes.Convert(Value, CJetTypes.GetComputedType(Value.GetType(), Value));
				}
			}

			return CJetTypes.Convert(Value, GetFieldType(ordinal));
		}

		public override int GetValues(object[] values)
		{
			int Count = Math.Min(values.Length, FieldCount);

			for (int i = 0; i < Count; i++)
			{
				values[i] = GetValue(i);
			}

			return Count;
		}

		public override bool IsDBNull(int ordinal)
		{
			return _Reader.IsDBNull(ordinal);
		}

		public override object this[int ordinal]
		{
			get { return GetValue(ordinal); }
		}

		public override object this[string name]
		{
			get { return GetValue(GetOrdinal(name)); }
		}

		/// <summary>
		/// These typed getters go through Convert, so GetInt16 on a Long or GetDouble on a Currency
		/// value succeeds, where the real reader throws InvalidCastException when the getter does
		/// not match the column's type.
		/// </summary>
		public override bool GetBoolean(int ordinal)
		{
			return Convert.ToBoolean(GetValue(ordinal));
		}

		public override byte GetByte(int ordinal)
		{
			return Convert.ToByte(GetValue(ordinal));
		}

		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
		{
			byte[] Value = (byte[])GetValue(ordinal);

			if (buffer == null) return Value.Length;

			int Count = (int)Math.Max(0, Math.Min(length, Value.Length - dataOffset));
			Array.Copy(Value, dataOffset, buffer, bufferOffset, Count);
			return Count;
		}

		public override char GetChar(int ordinal)
		{
			return Convert.ToChar(GetValue(ordinal));
		}

		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
		{
			string Value = GetString(ordinal);

			if (buffer == null) return Value.Length;

			int Count = (int)Math.Max(0, Math.Min(length, Value.Length - dataOffset));
			Value.CopyTo((int)dataOffset, buffer, bufferOffset, Count);
			return Count;
		}

		public override DateTime GetDateTime(int ordinal)
		{
			return (DateTime)CJetTypes.Convert(GetValue(ordinal), typeof(DateTime));
		}

		public override decimal GetDecimal(int ordinal)
		{
			return Convert.ToDecimal(GetValue(ordinal));
		}

		public override double GetDouble(int ordinal)
		{
			return Convert.ToDouble(GetValue(ordinal));
		}

		public override float GetFloat(int ordinal)
		{
			return Convert.ToSingle(GetValue(ordinal));
		}

		public override Guid GetGuid(int ordinal)
		{
			return (Guid)CJetTypes.Convert(GetValue(ordinal), typeof(Guid));
		}

		public override short GetInt16(int ordinal)
		{
			return Convert.ToInt16(GetValue(ordinal));
		}

		public override int GetInt32(int ordinal)
		{
			return Convert.ToInt32(GetValue(ordinal));
		}

		public override long GetInt64(int ordinal)
		{
			return Convert.ToInt64(GetValue(ordinal));
		}

		public override string GetString(int ordinal)
		{
			return Convert.ToString(GetValue(ordinal));
		}

		#endregion
	}
}
