// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbParameter): a parameter of a Jet command. Jet binds
// parameters by position; the stand-in binds the value to the SQLite parameter at the same position.
using System.Data.Common;

namespace System.Data.OleDb
{
	public sealed class OleDbParameter : DbParameter, ICloneable
	{
		#region Fields

		private string _ParameterName = "";
		private string _SourceColumn = "";
		private object _Value;
		private OleDbType _OleDbType = OleDbType.VarWChar;
		private bool _TypeSet;

		#endregion

		#region Constructors

		public OleDbParameter()
		{
			Direction = ParameterDirection.Input;
			SourceVersion = DataRowVersion.Current;
		}

		public OleDbParameter(string name, object value)
			: this()
		{
			ParameterName = name;
			Value = value;
		}

		public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
			: this()
		{
			ParameterName = name;
			OleDbType = dataType;
			Size = size;
			SourceColumn = srcColumn;
		}

		public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
			: this(parameterName, dbType, size, srcColumn)
		{
			Direction = direction;
			IsNullable = isNullable;
			Precision = precision;
			Scale = scale;
			SourceVersion = srcVersion;
			Value = value;
		}

		#endregion

		#region Properties

		public override string ParameterName
		{
			get { return _ParameterName; }
			set { _ParameterName = value ?? ""; }
		}

		public override string SourceColumn
		{
			get { return _SourceColumn; }
			set { _SourceColumn = value ?? ""; }
		}

		public override object Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		/// <summary>Without a type set, the type follows the value, as in OLE DB.</summary>
		public OleDbType OleDbType
		{
			get { return _TypeSet || _Value == null || _Value is DBNull ? _OleDbType : CJetTypes.GetOleDbType(_Value.GetType()); }
			set { _OleDbType = value; _TypeSet = true; }
		}

		public override DbType DbType
		{
			get
			{
				// So a type set through DbType.Decimal or DbType.Date reads back as
				// DbType.Currency or DbType.DateTime, not as it was set.
				switch (OleDbType)
				{
					case OleDbType.SmallInt: return DbType.Int16;
					case OleDbType.Integer: return DbType.Int32;
					case OleDbType.Single: return DbType.Single;
					case OleDbType.Double: return DbType.Double;
					case OleDbType.Currency: return DbType.Currency;
					case OleDbType.Date: return DbType.DateTime;
					case OleDbType.Boolean: return DbType.Boolean;
					case OleDbType.UnsignedTinyInt: return DbType.Byte;
					case OleDbType.BigInt: return DbType.Int64;
					case OleDbType.Guid: return DbType.Guid;
					case OleDbType.LongVarBinary: return DbType.Binary;
					default: return DbType.String;
				}
			}
			set
			{
				// DbType.Decimal maps to Currency here, and DbType.Date and DateTime both map to
				// Date, where the real provider picks Decimal, DBDate and DBTimeStamp. Every other
				// DbType, AnsiString included, becomes VarWChar.
				switch (value)
				{
					case DbType.Int16: OleDbType = OleDbType.SmallInt; break;
					case DbType.Int32: OleDbType = OleDbType.Integer; break;
					case DbType.Single: OleDbType = OleDbType.Single; break;
					case DbType.Double: OleDbType = OleDbType.Double; break;
					case DbType.Currency: case DbType.Decimal: OleDbType = OleDbType.Currency; break;
					case DbType.Date: case DbType.DateTime: OleDbType = OleDbType.Date; break;
					case DbType.Boolean: OleDbType = OleDbType.Boolean; break;
					case DbType.Byte: OleDbType = OleDbType.UnsignedTinyInt; break;
					case DbType.Int64: OleDbType = OleDbType.BigInt; break;
					case DbType.Guid: OleDbType = OleDbType.Guid; break;
					case DbType.Binary: OleDbType = OleDbType.LongVarBinary; break;
					default: OleDbType = OleDbType.VarWChar; break;
				}
			}
		}

		public override ParameterDirection Direction { get; set; }

		public override bool IsNullable { get; set; }

		public new byte Precision { get; set; }

		public new byte Scale { get; set; }

		public override int Size { get; set; }

		public override bool SourceColumnNullMapping { get; set; }

		public override DataRowVersion SourceVersion { get; set; }

		#endregion

		#region Methods

		public override void ResetDbType()
		{
			_TypeSet = false;
			_OleDbType = OleDbType.VarWChar;
		}

		public object Clone()
		{
			OleDbParameter Parameter = new OleDbParameter(ParameterName, _OleDbType, Size, Direction, IsNullable, Precision, Scale, SourceColumn, SourceVersion, Value);
			Parameter._TypeSet = _TypeSet;
			Parameter.SourceColumnNullMapping = SourceColumnNullMapping;
			return Parameter;
		}

		public override string ToString()
		{
			return ParameterName;
		}

		#endregion
	}
}
